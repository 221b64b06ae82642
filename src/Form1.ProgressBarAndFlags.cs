/*
 * Wraps a custom progress bar so it can sit in a ToolStrip or StatusStrip, and picks a language
 * flag image for an ISO from its file name. The flag lookup first tries a language-region code
 * such as "en-gb", then each separate word of the name, against one shared alias table, and writes
 * the result straight into the given PictureBox.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Media;
using System.Windows.Forms;
using WindowsGenuine_ISOVerifier.Properties; // Za resurse

namespace Md5Creator
{
    public partial class Form1 : Form
    {
        #region Klasu ProgressBarEx


        /// <summary>
        /// This attribute lets the Windows Forms designer offer the item on both ToolStrip and
        /// StatusStrip surfaces.
        /// </summary>
        [System.Windows.Forms.Design.ToolStripItemDesignerAvailability(System.Windows.Forms.Design.ToolStripItemDesignerAvailability.ToolStrip | System.Windows.Forms.Design.ToolStripItemDesignerAvailability.StatusStrip)]
        public class ToolStripProgressBarEx : ToolStripControlHost
        {
            /// <summary>
            /// Each instance creates its own ProgressBarEx and hands it to ToolStripControlHost,
            /// which then hosts it as this item's Control.
            /// </summary>
            public ToolStripProgressBarEx()
                : base(new ProgressBarEx_Demo.ProgressBarEx())
            {

            }

            /// <summary>
            /// Get the underlying ProgressBarEx control.
            /// </summary>
            public ProgressBarEx_Demo.ProgressBarEx ProgressBarExControl
            {
                get
                {
                    // The "as" cast gives null instead of throwing if the hosted control is not a
                    // ProgressBarEx.
                    return (this.Control as ProgressBarEx_Demo.ProgressBarEx);
                }
            }

            #region ProgressBarEx properties and methods exposed thru Hosted Control


            /// <summary>
            /// Reads and writes go straight to the hosted control, so any range rules are those of
            /// ProgressBarEx itself.
            /// </summary>
            public int Value
            {
                get
                {
                    return ProgressBarExControl.Value;
                }
                set
                {
                    ProgressBarExControl.Value = value;
                }

            }
            #endregion
        }
        #endregion
        /// <summary>
        /// Many aliases point at the same image, and the map ignores case, so "EN", "en-us" and
        /// "English" all resolve to the same flag.
        /// </summary>
        public class IdentifikatorJezika
        {
            // Mapa veže 'kod' sa slikom iz vašeg Resources fajla
            private readonly Dictionary<string, Image> zastaveMap = new Dictionary<string, Image>(StringComparer.OrdinalIgnoreCase)
        {
            { "en", Resources.EN }, { "en-us", Resources.EN }, { "english", Resources.EN },
            { "en-gb", Resources.GB }, { "Eng_Intl", Resources.GB }, { "united_kingdom", Resources.GB },
            { "de", Resources.DE }, { "german", Resources.DE },
            { "fr", Resources.FR }, { "french", Resources.FR }, { "fr-ca", Resources.FR }, { "frenchcanadian", Resources.FR },
            { "it", Resources.IT }, { "italian", Resources.IT },
            { "es", Resources.ES }, { "spanish", Resources.ES }, { "es-mx", Resources.ES }, { "spanish_latam", Resources.ES },
            { "pt", Resources.PT }, { "portuguese", Resources.PT },
            { "pt-br", Resources.BR }, { "brazilian", Resources.BR },
            { "nl", Resources.NL }, { "dutch", Resources.NL },
            { "ru", Resources.RU }, { "russian", Resources.RU },
            { "pl", Resources.PL }, { "polish", Resources.PL },
            { "tr", Resources.TR }, { "turkish", Resources.TR },
            { "cs", Resources.CS }, { "czech", Resources.CS },
            { "sk", Resources.SK }, { "slovak", Resources.SK },
            { "hu", Resources.HU }, { "hungarian", Resources.HU },
            { "da", Resources.DA }, { "danish", Resources.DA },
            { "fi", Resources.FI }, { "finnish", Resources.FI },
            { "nb", Resources.NO }, { "no", Resources.NO }, { "norwegian", Resources.NO },
            { "sv", Resources.SV }, { "swedish", Resources.SV },
            { "el", Resources.EL }, { "greek", Resources.EL },
            { "ro", Resources.RO }, { "romanian", Resources.RO },
            { "uk", Resources.UK }, { "ukrainian", Resources.UK },
            { "hr", Resources.HR }, { "croatian", Resources.HR },
            { "sr", Resources.SR }, { "serbian", Resources.SR }, { "sr-latn", Resources.SR }, { "serbian_latin", Resources.SR },
            { "sl", Resources.SL }, { "slovenian", Resources.SL },
            { "zh-cn", Resources.CN }, { "zh-hans", Resources.CN }, { "chinese", Resources.CN }, { "sc", Resources.CN }, { "cn", Resources.CN }, { "chnsimp", Resources.CN },
            { "zh-tw", Resources.CT }, { "zh-hant", Resources.CT }, { "cht", Resources.CT }, { "ct", Resources.CT }, { "chntrad", Resources.CT }, { "tc", Resources.CT }, { "tw", Resources.CT },
            { "hk", Resources.HK },
            { "ja", Resources.JA_1 }, { "japanese", Resources.JA_1 },
            { "ko", Resources.KO }, { "korean", Resources.KO },
            { "ar", Resources.AR }, { "arabic", Resources.AR },
            { "he", Resources.HE }, { "hebrew", Resources.HE },
            { "th", Resources.TH }, { "thai", Resources.TH },
            { "hi", Resources.HI }, { "hindi", Resources.HI },
            { "id", Resources.ID }, { "indonesian", Resources.ID },
            { "vi", Resources.VI }, { "vietnamese", Resources.VI },
            { "ms", Resources.MS }, { "malay", Resources.MS },
            { "et", Resources.ET }, { "estonian", Resources.ET },
            { "lv", Resources.LV }, { "latvian", Resources.LV },
            { "lt", Resources.LT }, { "lithuanian", Resources.LT },
            { "bg", Resources.BG }, { "bulgarian", Resources.BG },
            { "kk", Resources.KK }, { "kazakh", Resources.KK }
        };

            /// <summary>
            /// The image is left untouched when the path is null or empty, is set to the first
            /// match found, and is cleared to null when neither pass finds a key.
            /// </summary>
            public void PostaviZastavu(string putanja, PictureBox pBox)
            {
                if (string.IsNullOrEmpty(putanja))
                {
                    return;
                }


                // The regex only looks for lowercase letters, so lowering here is required even
                // though the map ignores case; for example "C:\iso\Win11_EN-GB_x64.iso" becomes
                // "win11_en-gb_x64".
                string fajl = Path.GetFileNameWithoutExtension(putanja).ToLower();

                // 1. POKUŠAJ: FORMAT [jezik]_[lokacija] (npr. es_mx je sa _, es-mx je sa -)
                Match uhvaceno = Regex.Match(fajl, @"(?<![a-z])([a-z]{2}[-_][a-z]{2,4})");

                // Only the first language-region-looking run that starts a word is tried. If it
                // is not in the map, the word-by-word pass still runs, so a name like
                // "win10_x64_de" can reach "de" even after a miss here.
                if (uhvaceno.Success)
                {
                    // Ovde menjamo samo jedan bit: uvek pretvaramo u crtu
                    string potraga = uhvaceno.Value.Replace('_', '-');

                    // For "win11_en-gb_x64" the match is "en-gb", which is a key, so the GB flag
                    // is used; for "win_de_en" the match is "de_en", which becomes "de-en", is not
                    // a key, and falls through to the word pass.
                    if (zastaveMap.ContainsKey(potraga))
                    {
                        // Returning here keeps the word pass from overriding a region-specific
                        // flag with a plainer one such as "en".
                        pBox.Image = zastaveMap[potraga];
                        return;
                    }
                }

                // 2. POKUŠAJ: SAMO JEDNA REČ
                string[] delovi = fajl.Split(new[] { '_', '.', '-', ' ' }, StringSplitOptions.RemoveEmptyEntries);
                // Words are tried in file-name order and the first hit wins, so "win_de_en" splits
                // into "win", "de", "en" and shows the DE flag even though "en" is also present.
                foreach (string deo in delovi)
                {
                    if (zastaveMap.ContainsKey(deo))
                    {
                        pBox.Image = zastaveMap[deo];
                        return;
                    }
                }

                // Clearing the image stops the flag of a previously chosen file from staying
                // visible for a name with no known language.
                pBox.Image = null;
            }
        }
    }
}
