/*
 * Covers UserBaseData's mapping from property names to search keys and LoginToken's validity
 * window. It also covers the plugin-data store of every IPluginableModel, the identity rules of
 * entity and catalogue bases, and JSON round trips of profiles, roles and preferences.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Velranex.Core.Models.Authentication;
using Velranex.Core.Models.Bases;
using Velranex.Core.Models.Bases.Eeszt;
using Velranex.Core.Models.Bases.Neak;
using Velranex.Core.Models.Interfaces;
using Velranex.Core.Models.User;
using Velranex.Core.Models.User.Preferences;
using Velranex.Core.Models.User.Profile;
using Velranex.Core.Shared.General;
using Xunit;
using Package = Velranex.Core.Models.UserCreationPackage.UserCreationPackage;
using Relationship = Velranex.Core.Models.UserRelationship.UserRelationship;
using SystemUser = Velranex.Core.Models.User.User;

namespace Velranex.Core.Models.Tests
{
    public class UserModelTests
    {
        /// <summary>
        /// A search key may differ from the property name, as Ssn maps to SocialSecurityNumber. A
        /// property with no key, Email here, gives null.
        /// </summary>
        [Theory]
        [InlineData("Username", "Username")]
        [InlineData("PersonName", "PersonName")]
        [InlineData("PartnerSystemIdentifier", "PartnerSystemId")]
        [InlineData("Ssn", "SocialSecurityNumber")]
        [InlineData("Email", null)]
        public void GetQueryParameterForPropertyName_GivesTheSearchKey(string propertyName, string? expected)
        {
            Assert.Equal(expected, UserBaseData.GetQueryParameterForPropertyName(propertyName));
        }

        /// <summary>
        /// A token is valid only while now lies between IssuedAt and ValidBy. A window that ended
        /// an hour ago, or starts in an hour, is invalid.
        /// </summary>
        [Theory]
        [InlineData(-60, 60, true)]
        [InlineData(-120, -60, false)]
        [InlineData(60, 120, false)]
        public void LoginToken_IsValidOnlyInItsWindow(int issuedMinutesFromNow, int validByMinutesFromNow, bool expected)
        {
            var token = new LoginToken
            {
                IssuedAt = DateTimeOffset.Now.AddMinutes(issuedMinutesFromNow),
                ValidBy = DateTimeOffset.Now.AddMinutes(validByMinutesFromNow)
            };

            Assert.Equal(expected, token.IsValid());
        }

        public static TheoryData<IPluginableModel> PluginableModels => new TheoryData<IPluginableModel>
        {
            new UserBaseData(), new Relationship(), new Package()
        };

        [Theory]
        [MemberData(nameof(PluginableModels))]
        public void PluginData_IsReplacedPerType_AndHandedOutAsACopy(IPluginableModel model)
        {
            // A second registration under the same key replaces the first value instead of adding
            // one or throwing.
            model.RegisterPluginData("Ward", 1);
            model.RegisterPluginData("Ward", 2);
            model.RegisterPluginData("Tags", "a");

            // GetPluginData() hands out a copy: removing Tags from it leaves the model's own store
            // intact, as the last assertion shows.
            var copy = (IDictionary<string, object>)model.GetPluginData();
            copy.Remove("Tags");

            Assert.Equal(2, model.GetPluginData("Ward"));
            // An unknown key gives null rather than an exception.
            Assert.Null(model.GetPluginData("Missing"));
            Assert.Equal(new Dictionary<string, object> { { "Ward", 2 }, { "Tags", "a" } }, model.GetPluginData());
        }

        /// <summary>
        /// Concrete subclass that puts an EesztBase-derived entry into the identity set.
        /// </summary>
        private class EesztEntry : EesztBase { }

        [Fact]
        public void Identity_EntityBaseNeedsTypeAndId_CatalogueEntitiesIdAlone()
        {
            // ZipCodeBase equality ignores every field but EntryId, yet an entity of another type
            // with the same EntryId is not equal.
            Assert.Equal(new ZipCodeBase { EntryId = 1 }, new ZipCodeBase { EntryId = 1, ZipCode = "1011" });
            Assert.NotEqual<object>(new ZipCodeBase { EntryId = 1 }, new LoginToken { EntryId = 1 });

            // Seven types appear, each with two instances sharing EntryId 3 but differing in other
            // fields. The expected count of 7 matches one entry per type.
            var set = new HashSet<object>
            {
                new Disease { EntryId = 3, IcdCode = "A00" }, new Disease { EntryId = 3, IcdCode = "B00" },
                new AgeGroup { EntryId = 3, Low = 1 }, new AgeGroup { EntryId = 3, Low = 2 },
                new EesztEntry { EntryId = 3 }, new EesztEntry { EntryId = 3, OwnerId = 9 },
                new NeakBase { EntryId = 3 }, new NeakBase { EntryId = 3 },
                new SystemUser { EntryId = 3, Username = "a" }, new SystemUser { EntryId = 3, Username = "b" },
                new UserBaseData { EntryId = 3, Ssn = "1" }, new UserBaseData { EntryId = 3, Ssn = "2" },
                new ZipCodeBase { EntryId = 3 }, new ZipCodeBase { EntryId = 3 }
            };

            Assert.Equal(7, set.Count);
        }

        [Fact]
        public void Json_CarriesProfilesNamesAndPreferences()
        {
            // PersonalProfile and PersonalContact are written through directly, so a new
            // UserProfile must already create them.
            var profile = new UserProfile { EntryId = 4 };
            profile.PersonalProfile.Name = "Kiss Anna";
            profile.PersonalProfile.Birthday = new DateTime(1990, 5, 17);
            profile.PersonalProfile.PersonalContact.Email = "anna@example.hu";
            var role = new UserRole { Identifier = "doctor", Name = new LocalizedString { { "hu", "Orvos" }, { "en", "Doctor" } } };
            // SmallScreen holds raw JToken layouts. They are compared afterwards with DeepEquals,
            // since a JToken's plain equality is by reference.
            var preferences = new UserPreferences
            {
                PreferredLanguage = "hu",
                SmallScreen = new Dictionary<string, JToken> { { "dashboard", JToken.Parse("{\"columns\":[1,2]}") } }
            };

            var profileBack = JsonConvert.DeserializeObject<UserProfile>(JsonConvert.SerializeObject(profile));
            var roleBack = JsonConvert.DeserializeObject<UserRole>(JsonConvert.SerializeObject(role));
            var preferencesBack = JsonConvert.DeserializeObject<UserPreferences>(JsonConvert.SerializeObject(preferences));

            Assert.Equal(4, profileBack.EntryId);
            Assert.Equal("Kiss Anna", profileBack.PersonalProfile.Name);
            Assert.Equal(new DateTime(1990, 5, 17), profileBack.PersonalProfile.Birthday);
            Assert.Equal("anna@example.hu", profileBack.PersonalProfile.PersonalContact.Email);
            // LocalizedString is a Dictionary, so Assert.Equal compares its entries, and both
            // language texts must survive the round trip.
            Assert.Equal(role.Name, roleBack.Name);
            Assert.Equal("hu", preferencesBack.PreferredLanguage);
            Assert.True(JToken.DeepEquals(preferences.SmallScreen["dashboard"], preferencesBack.SmallScreen["dashboard"]));
        }
    }
}
