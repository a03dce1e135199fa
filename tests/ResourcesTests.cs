/*
 * xUnit tests of the Resources class: each Bitmap property yields a non-empty image, the license
 * is not blank, and an unlisted culture falls back to neutral values.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using SelvoTro.WindowsReboot.Properties;
using Xunit;

namespace SelvoTro.WindowsReboot.Tests {
    public class ResourcesTests {
        [Fact]
        public void EveryBitmapPropertyReturnsAnImage() {
            // Reflection scans static non-public properties, so the expected count of 15 must
            // change whenever a bitmap resource is added or removed.
            var images = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(Bitmap)).ToList();
            Assert.Equal(15, images.Count);
            foreach (var property in images) {
                var image = (Bitmap)property.GetValue(null);
                Assert.True(image != null && image.Width > 0, property.Name + " has no image");
            }
        }

        [Fact]
        public void LicenseReturnsItsText() {
            Assert.False(string.IsNullOrWhiteSpace(Resources.License));
        }

        [Fact]
        public void CultureWithoutResourcesFallsBackToNeutral() {
            string neutral = Resources.License;
            Resources.Culture = new CultureInfo("fr-FR");
            try {
                Assert.Equal(neutral, Resources.License);
                Assert.NotNull(Resources.tray);
            } finally {
                // Culture is static state shared by all tests; the finally block resets it even
                // when an assertion fails.
                Resources.Culture = null;
            }
        }
    }
}
