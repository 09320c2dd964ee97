/*
 * Table made of Header column descriptors and Rows of untyped cells. Neither list is initialised,
 * so both start null.
 */
using System;
using System.Collections.Generic;
using Velranex.Core.Shared.General;

namespace Velranex.Core.Models.General
{
    public class SpreadsheetModel
    {
        public List<SpreadsheetColumn> Header { get; set; }
        public List<List<Object>> Rows { get; set; }
    }
}
