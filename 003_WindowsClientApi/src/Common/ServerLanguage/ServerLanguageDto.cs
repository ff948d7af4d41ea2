/*
 * Carries a language code and an optional display name.
 */
using System;
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.ServerLanguage
{
    [Dto]
    public class ServerLanguageDto : Dto
    {
        /// <summary>
        /// languageName defaults to null. The server-id overload below forwards serverId to the
        /// base and never sets LanguageName, so it is null there too.
        /// </summary>
        public ServerLanguageDto(string languageCode, string languageName = null)
        {
            this.LanguageCode = languageCode;
            this.LanguageName = languageName;
        }

        public ServerLanguageDto(Guid serverId, string languageCode) : base(serverId)
        {
            this.LanguageCode = languageCode;
        }

        public ServerLanguageDto()
        {
        }

        [JsonInclude]
        public string LanguageCode { get; set; }

        [JsonInclude]
        public string LanguageName { get; set; }
    }
}
