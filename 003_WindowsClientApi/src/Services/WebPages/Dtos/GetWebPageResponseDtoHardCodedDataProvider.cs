/*
 * Builds GetWebPageResponseDto values for four web pages from fixed ids, GUIDs, local URIs,
 * version strings, names and presentation places; only the beta flag comes from the caller. The
 * three hardware-configuration pages share the "Access Control" functional area and appear on the
 * configuration page. Access management is shown as a tab and has an empty description and
 * functional area. Each call returns a new DTO, and the methods share no state, so they can be
 * called in any order.
 */
using System;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.WebPages.Dtos
{
    public static class GetWebPageResponseDtoHardCodedDataProvider
    {
        public static GetWebPageResponseDto CreateGetWebPageResponseDtoForHardwareConfigurationPage(bool isBeta)
        {
            const int id = 1;
            // The URI is parsed again on each call, so each returned DTO gets its own Uri
            // instance.
            Uri uri = new Uri("http://127.0.0.1:8081/webapp/hwconf/doorconfig/");
            return new GetWebPageResponseDto(
                id: id,
                guid: Guid.Parse("c853723f-ae51-40e8-9104-855b520cf4ad"),
                uri: uri,
                version: "t12345678910",
                name: "Door configuration",
                description: "Configure doors and zones.",
                functionalArea: "Access Control",
                isBeta: isBeta,
                presentationPlace: PresentationPlace.ConfigurationPage);
        }

        public static GetWebPageResponseDto CreateGetWebPageResponseDtoForCredentialsAndFormatsPage(bool isBeta)
        {
            const int id = 3;
            Uri uri = new Uri("http://127.0.0.1:8081/webapp/hwconf/cardformats/");
            // Same version and functional area as the door configuration page; only the id, GUID,
            // URI, name and description differ.
            return new GetWebPageResponseDto(
                id: id,
                guid: Guid.Parse("253d9c13-47a0-41c1-b96f-95fdb5b2c738"),
                uri: uri,
                version: "t12345678910",
                name: "Credentials and formats",
                description: "Configure credentials and formats.",
                functionalArea: "Access Control",
                isBeta: isBeta,
                presentationPlace: PresentationPlace.ConfigurationPage);

        }

        public static GetWebPageResponseDto CreateGetWebPageResponseDtoForIdentificationTypesPage(bool isBeta)
        {
            const int id = 4;
            Uri uri = new Uri("http://127.0.0.1:8081/webapp/hwconf/identificationprofile/");
            return new GetWebPageResponseDto(
                id: id,
                guid: Guid.Parse("51ca3756-cccf-4cae-a3e5-6a1d169f17c6"),
                uri: uri,
                version: "t12345678910",
                name: "Identification types",
                description: "Configure identification types.",
                functionalArea: "Access Control",
                isBeta: isBeta,
                presentationPlace: PresentationPlace.ConfigurationPage);
        }

        public static GetWebPageResponseDto CreateGetWebPageResponseDtoForAccessManagementTab(bool isBeta)
        {
            // Id 2 sits between the configuration pages' ids 1 and 3, so id order does not follow
            // method order.
            const int id = 2;
            Uri uri = new Uri("http://127.0.0.1:8081/webapp/accessmanagement/");
            // Description and functional area are passed as empty strings rather than null.
            return new GetWebPageResponseDto(
                id: id,
                guid: Guid.Parse("4a6e1942-211d-41ec-8207-dd5f69013477"),
                uri: uri,
                version: "t12345678910",
                name: "Access Management",
                description: "",
                functionalArea: "",
                isBeta: isBeta,
                presentationPlace: PresentationPlace.Tab);
        }
    }
}
