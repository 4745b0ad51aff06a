/*
 * Checks the resource classes: every public static string property gives non-empty text, chosen
 * strings keep their exact wording and newlines, a placeholder takes the caller's number, and a
 * culture without a translation falls back.
 */
using System;
using System.Globalization;
using System.Reflection;
using Xunit;

namespace RSWhoGlobalization.Tests
{
    public class ResourceTests
    {
        [Theory]
        [InlineData(typeof(GeneralRes))]
        [InlineData(typeof(RSWhoMessageAndWarning))]
        public void EveryPropertyGivesText(Type resourceClass)
        {
            foreach (var property in resourceClass.GetProperties(BindingFlags.Public | BindingFlags.Static))
            {
                // Skips non-string properties such as Culture, whose value is not text.
                if (property.PropertyType == typeof(string))
                {
                    // The property name is the failure message, so a failing run names the empty
                    // resource.
                    Assert.False(string.IsNullOrEmpty((string)property.GetValue(null)), property.Name);
                }
            }
        }

        [Fact]
        public void TextsComeBackAsWritten()
        {
            Assert.Equal("Ok", GeneralRes.OkButtonContent);
            Assert.Equal("How far a search should go from an anchor path.\n1: to local(include bridge)\n2: to peer networks\nn: to n-1 connection.\n",
                GeneralRes.GlobalSettingDiscoveryDepthDesp);
        }

        [Fact]
        public void MessageTakesTheCallersNumber()
        {
            // With 32 supplied, the message reads as the range 1 to 32.
            Assert.Equal("The record number is out of range.\nThe valid number is 1 to 32.",
                string.Format(RSWhoMessageAndWarning.PointToPointListOutofRange, 32));
        }

        [Fact]
        public void CultureWithoutTranslationFallsBackToNeutralText()
        {
            try
            {
                GeneralRes.Culture = new CultureInfo("fr-FR");
                Assert.Equal("Ok", GeneralRes.OkButtonContent);
            }
            finally
            {
                // Culture is static and shared, so resetting it keeps later tests on the default
                // lookup.
                GeneralRes.Culture = null;
            }
        }
    }
}
