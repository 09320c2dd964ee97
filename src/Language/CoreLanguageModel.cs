/*
 * Aggregates the core language model as a tree of section objects. Every section is created when
 * the model is constructed, so no section starts null and callers can read nested labels without
 * null checks. The model extends LanguageModelBase.
 */
using System.Collections.Generic;

namespace Velranex.Core.Models.Language
{
    public class CoreLanguageModel
    : LanguageModelBase
    {
        public General General { get; set; } = new General();
        public AuthorizedLayout AuthorizedLayout { get; set; } = new AuthorizedLayout();
        public CoreMenu Menu { get; set; } = new CoreMenu();
        public LanguageSelector LanguageSelector { get; set; } = new LanguageSelector();
        public CorePages Pages { get; set; } = new CorePages();
        public CoreDialogs Dialogs { get; set; } = new CoreDialogs();
        /// <summary>
        /// Bases is the only free-form section: a string-to-string map that starts empty rather
        /// than with default keys.
        /// </summary>
        public Dictionary<string, string> Bases { get; set; } = new Dictionary<string, string>();
        public Popups Popups { get; set; } = new Popups();
        public Filtering Filtering { get; set; } = new Filtering();
        public CoreComponents Components { get; set; } = new CoreComponents();
        public DataGrid DataGrid { get; set; } = new DataGrid();
        public ErrorHandlerMessages ErrorHandlerMessages { get; set; } = new ErrorHandlerMessages();
        public FormBuilderLanguageModel FormBuilder { get; set; } = new FormBuilderLanguageModel();
        public CommonWizardStepLM CommonWizardStep { get; set; } = new CommonWizardStepLM();
    }
}
