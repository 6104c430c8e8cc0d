/*
 * Uses reflection to check two resource classes. Every public static string property must return
 * non-empty text. Texts named as format strings must fill cleanly from two arguments. With French
 * culture selected, each text must equal the invariant-culture resource.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using AutoMate.Resources.Apps.ConfigEditor;
using AutoMate.Resources.Apps.Execute;
using Xunit;

namespace AutoMate.Resources.Apps.Tests {
    public class ResourcesTests {
        /// <summary>
        /// Only string-typed properties are kept, so the ResourceManager and Culture properties are
        /// skipped.
        /// </summary>
        private static PropertyInfo[] Texts(Type type) {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string)).ToArray();
        }

        [Theory]
        [InlineData(typeof(ConfigEditorResources))]
        [InlineData(typeof(ExecuteResources))]
        public void EveryTextIsFoundAndFormatStringsFillTheirPlaceholders(Type type) {
            foreach (PropertyInfo property in Texts(type)) {
                string text = (string)property.GetValue(null);
                Assert.False(string.IsNullOrEmpty(text), property.Name);
                if (property.Name.EndsWith("StringFormat") || property.Name.EndsWith("FormatString")) {
                    // For example, "{0} on port {1}" becomes "first on port second". An index
                    // above 1 throws FormatException, and a missing {0} or an escaped brace fails
                    // the checks below.
                    string filled = string.Format(text, "first", "second");
                    Assert.Contains("first", filled);
                    Assert.DoesNotContain("{", filled);
                    Assert.DoesNotContain("}", filled);
                }
            }
        }

        [Theory]
        [InlineData(typeof(ConfigEditorResources))]
        [InlineData(typeof(ExecuteResources))]
        public void CultureWithoutResourcesFallsBackToNeutralTexts(Type type) {
            PropertyInfo culture = type.GetProperty("Culture");
            var manager = (ResourceManager)type.GetProperty("ResourceManager").GetValue(null);
            // Culture is static shared state, so the finally block restores it even when an
            // assertion throws.
            object saved = culture.GetValue(null);
            try {
                culture.SetValue(null, CultureInfo.GetCultureInfo("fr-FR"));
                foreach (PropertyInfo property in Texts(type)) {
                    Assert.Equal(manager.GetString(property.Name, CultureInfo.InvariantCulture), property.GetValue(null));
                }
            }
            finally {
                culture.SetValue(null, saved);
            }
        }
    }
}
