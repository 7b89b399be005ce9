/*
 * Checks that each image property of the Resources class returns the image of its matching PNG
 * file in the Resources folder under the test base directory. Both tests call one helper, which
 * walks a shared table of file names and property getters. The culture test runs the helper twice
 * with ru-RU: first set on Resources.Culture, then on the thread's UI culture. It restores both
 * settings afterwards.
 */
namespace WindowsApplication1.Tests {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Threading;
    using WindowsApplication1.Properties;
    using Xunit;

    /// <summary>
    ///   Reads every image through the Resources class and checks it against its placeholder file.
    ///   The placeholders are blank and differ only in size, so a size tells which file was read.
    /// </summary>
    public class ResourcesTests {

        /// <summary>
        /// Keys are file names without ".png", with a space where the property name has an
        /// underscore. Getters defer each read until the loop, after a test has set the culture.
        /// </summary>
        private static readonly Dictionary<string, Func<Bitmap>> Images = new Dictionary<string, Func<Bitmap>> {
            { "1231623879_shutterstock_17902729", () => Resources._1231623879_shutterstock_17902729 },
            { "Безымянный", () => Resources.Безымянный },
            { "конь", () => Resources.конь },
            { "конь черный", () => Resources.конь_черный },
            { "королева", () => Resources.королева },
            { "королева черный", () => Resources.королева_черный },
            { "король", () => Resources.король },
            { "король черный", () => Resources.король_черный },
            { "ладья", () => Resources.ладья },
            { "ладья черная", () => Resources.ладья_черная },
            { "пешка", () => Resources.пешка },
            { "пешка черная", () => Resources.пешка_черная },
            { "ферзь", () => Resources.ферзь },
            { "ферзь черный", () => Resources.ферзь_черный },
        };

        private static void AssertEachImageIsItsOwnFile() {
            foreach (KeyValuePair<string, Func<Bitmap>> image in Images) {
                // A missing file makes the Bitmap constructor throw, which fails the test before
                // the property is read.
                string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", image.Key + ".png");
                using (Bitmap expected = new Bitmap(file)) {
                    Bitmap actual = image.Value();
                    Assert.True(actual != null, image.Key + " is not in the resources");
                    Assert.Equal(expected.Size, actual.Size);
                }
            }
        }

        [Fact]
        public void EachPropertyReturnsTheImageOfItsName() {
            AssertEachImageIsItsOwnFile();
        }

        [Fact]
        public void CultureWithoutResourcesFallsBackToTheNeutralImages() {
            CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture;
            try {
                Resources.Culture = new CultureInfo("ru-RU");
                AssertEachImageIsItsOwnFile();

                // Clearing the explicit culture leaves the thread's UI culture as the only ru-RU
                // setting in the second pass.
                Resources.Culture = null;
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("ru-RU");
                AssertEachImageIsItsOwnFile();
            } finally {
                // Runs even when an assertion throws, so later tests see the original cultures.
                Resources.Culture = null;
                Thread.CurrentThread.CurrentUICulture = uiCulture;
            }
        }
    }
}
