/*
 * Checks ConfigAppDomain, which keeps settings as named values in the current AppDomain: what
 * InitAppDomain stores and clears, how a blank language is stored and how a help address is looked
 * up for a component.
 */
using System;
using Ac.Products;
using GalviRa.Utilities.AppDomainUtils;
using Xunit;

namespace GalviRa.Tests.Utilities
{
    [Collection("GlobalState")]
    public class ConfigAppDomainTests
    {
        [Fact]
        public void InitAppDomainStoresValuesAndClearsActiveFunction()
        {
            ConfigAppDomain.SetActiveFunction("Running");
            ConfigAppDomain.InitAppDomain("de", "Product", "Sub", "http://help", "Display");

            Assert.Equal("de", ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsD5.LocalizationLanguage", ""));
            Assert.Equal("http://help", ConfigAppDomain.GetHelpUrl());
            Assert.Equal("Product", ApplicationData.GetToolNameFolderName());
            Assert.Equal("Sub", ConfigAppDomain.GetValue("ApplicationData_SubProductD5", ""));
            Assert.Equal("Display", ConfigAppDomain.GetComponentDisplayName());
            // The active function set before InitAppDomain is cleared to an empty string.
            Assert.Equal("", ConfigAppDomain.GetActiveFunction());
            Assert.True(Ac.ProgressBar.Progress.IsCancelButtonHidden);
            // Clears the product keys set by InitAppDomain so they do not stay in the AppDomain
            // for later tests.
            AppDomain.CurrentDomain.SetData("ApplicationData_ProductD5", null);
            AppDomain.CurrentDomain.SetData("ApplicationData_SubProductD5", null);
        }

        [Fact]
        public void BlankLanguageIsStoredAsEnglish()
        {
            ConfigAppDomain.SetDesiredLanguage("  ");
            // The blank value is stored as en, so the xx fallback is not used.
            Assert.Equal("en", ConfigAppDomain.GetDesiredLanguage("xx"));
        }

        [Fact]
        public void HelpAddressIsReadUnderTheAppGuid()
        {
            // The address is stored under the AppGuid value followed by HelpUrl; without an
            // AppGuid parameter on the component the lookup gives an empty string.
            ConfigAppDomain.SetValue("abcHelpUrl", "http://abc");
            var component = new Component();
            Assert.Equal("", ConfigAppDomain.GetHelpAdress(component));
            component.Parameters.Add(new Parameter { Key = "AppGuid", Value = "abc" });
            Assert.Equal("http://abc", ConfigAppDomain.GetHelpAdress(component));
        }
    }
}
