/*
 * A new CoreLanguageModel already holds its whole label tree, each label defaulting to its own
 * key. JSON naming one translated label deserialises to those defaults with only that label
 * changed.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Velranex.Core.Models.Language;
using Xunit;

namespace Velranex.Core.Models.Tests
{
    public class LanguageModelTests
    {
        [Fact]
        public void NewModel_HoldsTheWholeTreeWithKeyDefaults_AndReadsATranslationOverIt()
        {
            JObject defaults = JObject.FromObject(new CoreLanguageModel());

            CoreLanguageModel translated = JsonConvert.DeserializeObject<CoreLanguageModel>(
                "{ \"Pages\": { \"Profile\": { \"PersonalProfile\": { \"BirthDate\": \"Születési dátum\" } } } }");

            Assert.Equal("BirthDate", (string)defaults.SelectToken("Pages.Profile.PersonalProfile.BirthDate"));
            Assert.Equal("RelationshipType", (string)defaults.SelectToken("Pages.UserRelationship.RelationshipTypeComp.RelationshipType"));
            Assert.Equal("EditUsername", (string)defaults.SelectToken("Components.EditUsername.EditUsername"));
            Assert.Equal("Sms", (string)defaults.SelectToken("Components.Notification.Sms"));
            // Patching the defaults with the one translated value must give exactly the
            // deserialised tree, so any other label lost or altered fails DeepEquals.
            defaults.SelectToken("Pages.Profile.PersonalProfile.BirthDate").Replace("Születési dátum");
            Assert.True(JToken.DeepEquals(defaults, JObject.FromObject(translated)));
        }

        [Fact]
        public void RegisterModel_RecordsTheRuntimeType()
        {
            LanguageModelBase model = new CoreLanguageModel();

            // The model is passed as LanguageModelBase, so finding CoreLanguageModel shows that
            // the runtime type is recorded.
            RegisteredLanguageModels.RegisterModel(model);

            Assert.Contains(typeof(CoreLanguageModel), RegisteredLanguageModels.RegisteredModels);
        }
    }
}
