/*
 * Checks the two string-table classes through reflection and through their Culture setting. The
 * theory counts each class's static non-public string properties and requires every one to return
 * non-empty text. The fact sets only the English class's Culture to es-ES, then checks that its
 * text is unchanged, the Spanish class's Culture is still null, and its text is unchanged too.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Xunit;

namespace VideoModifier.Tests {
    // Every test that touches a class's Culture stays in this class, so xunit never runs two of
    // them at the same time.
    public class StringTableTests {

        [Theory]
        [InlineData(typeof(MPEG4Toolkit_EN_US), 60)]
        [InlineData(typeof(MFE_ES_ES), 10)]
        public void EveryPropertyReturnsText(Type table, int count) {
            // Only string-typed properties count, so Culture, which holds a CultureInfo, is not
            // included in the count.
            PropertyInfo[] texts = table.GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(string)).ToArray();
            Assert.Equal(count, texts.Length);
            foreach (PropertyInfo text in texts) {
                Assert.False(string.IsNullOrEmpty((string)text.GetValue(null)), text.Name + " has no text");
            }
        }

        [Fact]
        public void CultureWithoutSatelliteFallsBackAndLeavesTheOtherClassAlone() {
            // These are read before any Culture is set, so they hold the default texts to compare
            // against.
            string english = MPEG4Toolkit_EN_US.about;
            string spanish = MFE_ES_ES.add;
            MPEG4Toolkit_EN_US.Culture = new CultureInfo("es-ES");
            try {
                Assert.Equal(english, MPEG4Toolkit_EN_US.about);
                Assert.Null(MFE_ES_ES.Culture);
                Assert.Equal(spanish, MFE_ES_ES.add);
            } finally {
                // Resetting Culture to null in finally keeps a failed assertion from leaving es-ES
                // set for later tests.
                MPEG4Toolkit_EN_US.Culture = null;
            }
        }
    }
}
