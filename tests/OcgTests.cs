/*
 * Tests Ocg on handles from the native create call. The getters must return the values given at
 * creation, Visible must toggle, and Name must read null for a null name and after Dispose.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;

namespace Talvodor.Pdf2Img.Tests
{
    public class OcgTests
    {
        [DllImport("Pdf2ImgAPI", CharSet = CharSet.Unicode)]
        private static extern IntPtr Pdf2ImgOcgCreate(string name, bool label, bool visible, int level);

        [Fact]
        public void ReadsLayers()
        {
            var text = new Ocg(Pdf2ImgOcgCreate("Text", true, true, 0));
            // False flags and level 2 differ from the first layer, so a getter that returns one
            // fixed value fails.
            var notes = new Ocg(Pdf2ImgOcgCreate("Notes", false, false, 2));
            Assert.Equal(("Text", true, true, 0), (text.Name, text.Label, text.Visible, text.Level));
            Assert.Equal(("Notes", false, false, 2), (notes.Name, notes.Label, notes.Visible, notes.Level));
        }

        [Fact]
        public void HidesAndShowsLayer()
        {
            var ocg = new Ocg(Pdf2ImgOcgCreate("Text", false, true, 0));
            ocg.Visible = false;
            Assert.False(ocg.Visible);
            ocg.Visible = true;
            Assert.True(ocg.Visible);
        }

        [Fact]
        public void NameIsNullWithoutNameOrAfterDispose()
        {
            // A null string reaches the native call as a null pointer.
            Assert.Null(new Ocg(Pdf2ImgOcgCreate(null, false, true, 0)).Name);
            var ocg = new Ocg(Pdf2ImgOcgCreate("Text", false, true, 0));
            ocg.Dispose();
            Assert.Null(ocg.Name);
        }
    }
}
