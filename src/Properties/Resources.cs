/*
 * Loads images embedded in the assembly by resource name. Every property read decodes the PNG
 * again and returns a new Bitmap that the caller owns.
 */
namespace PCComm.Properties
{
    using System.Drawing;

    /// <summary>
    /// Obrazy programu, osadzone w zestawie jako pliki PNG z folderu Resources
    /// (nazwa zasobu: PCComm.Resources.&lt;nazwa&gt;.png).
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// The decoded image is copied into a second Bitmap so the resource stream can be closed.
        /// GDI+ needs the stream for the whole life of a Bitmap made directly from it.
        /// </summary>
        private static Bitmap WczytajObraz(string nazwa)
        {
            using (var strumien = typeof(Resources).Assembly.GetManifestResourceStream("PCComm.Resources." + nazwa + ".png"))
            using (var obraz = new Bitmap(strumien))
                return new Bitmap(obraz);
        }

        /// <summary>
        /// Each read calls WczytajObraz again, so repeated access means repeated decoding and
        /// separate objects. Store the result when it is used more than once.
        /// </summary>
        internal static Bitmap bateria_ => WczytajObraz("bateria_");
        internal static Bitmap calc => WczytajObraz("calc");
        internal static Bitmap dol1 => WczytajObraz("dol1");
        internal static Bitmap floppy_add => WczytajObraz("floppy_add");
        internal static Bitmap floppy_load => WczytajObraz("floppy_load");
        internal static Bitmap floppy_save => WczytajObraz("floppy_save");
        internal static Bitmap floppy_save_1 => WczytajObraz("floppy_save_1");
        internal static Bitmap gora1 => WczytajObraz("gora1");
        internal static Bitmap icon_blue_circle_v1 => WczytajObraz("icon_blue_circle_v1");
        internal static Bitmap icon_red_circle_v1 => WczytajObraz("icon_red_circle_v1");
        internal static Bitmap lewo1 => WczytajObraz("lewo1");
        internal static Bitmap NUOVO_LOGO_BMETERS_modIGOR => WczytajObraz("NUOVO_LOGO_BMETERS_modIGOR");
        internal static Bitmap prawo1 => WczytajObraz("prawo1");
        internal static Bitmap refresh_icon => WczytajObraz("refresh_icon");
        internal static Bitmap unlocker => WczytajObraz("unlocker");
    }
}
