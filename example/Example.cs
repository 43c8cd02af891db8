/*
 * Creates two layers through the native create call, wraps each returned handle in Ocg, and prints
 * each layer's properties.
 */
#:project ../src/Pdf2Img.csproj
using System.Runtime.InteropServices;
using Talvodor.Pdf2Img;

[DllImport("Pdf2ImgAPI", CharSet = CharSet.Unicode)]
static extern IntPtr Pdf2ImgOcgCreate(string name, bool label, bool visible, int level);

var text = new Ocg(Pdf2ImgOcgCreate("Text", true, true, 0));
var notes = new Ocg(Pdf2ImgOcgCreate("Notes", false, true, 1));
// Notes was created visible, so the printed line shows it hidden.
notes.Visible = false;
foreach (var ocg in new[] { text, notes })
    Console.WriteLine($"{ocg.Name}: label {ocg.Label}, level {ocg.Level}, visible {ocg.Visible}");
