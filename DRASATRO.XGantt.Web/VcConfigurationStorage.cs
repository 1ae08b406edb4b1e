/*
 * Holds two configuration texts and a dialog font for the control, and serializes them through
 * ISerializable under the keys "IniString", "IfdString" and "DialogFont". The public string
 * properties never expose the raw text: the getters return Base64 of its UTF-16 bytes, broken into
 * 76-character lines, and the setters undo that before storing. The internal get and set methods
 * read and write the fields directly, with no encoding. The dirty flag is not serialized, so both
 * constructors start it at false.
 */
using System;
using System.Drawing;
using System.Runtime.Serialization;
using System.Text;


namespace DRASATRO.XGantt.Web
{
    [Serializable]
    public sealed partial class VcConfigurationStorage : ISerializable
    {
        /// <summary>
        /// Raw, undecoded text; only the IniString and IfdString properties convert it to and from
        /// the line-broken Base64 form.
        /// </summary>
        private string myIniString;
        private string myIfdString;
        private Font myDialogFont;

        private bool myIsDirty;

        public VcConfigurationStorage()
            :base()
        {
            myIsDirty = false;
        }

        /// <summary>
        /// Deserialization constructor: reads the entries GetObjectData writes.
        /// </summary>
        public VcConfigurationStorage(SerializationInfo info, StreamingContext context)
        {
            myIniString = info.GetString("IniString");
            myIfdString = info.GetString("IfdString");
            myDialogFont = (Font)info.GetValue("DialogFont", typeof(Font));
            myIsDirty = false;
        }

        #region interface ISerializable
        /// <summary>
        /// Writes the same three keys that the deserialization constructor reads, so any key added
        /// here must also be read there.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("IniString", myIniString);
            info.AddValue("IfdString", myIfdString);
            info.AddValue("DialogFont", myDialogFont);
        }
        #endregion

        #region properties

        public string IniString
        {
            get
            {
                // Round trip: the text is encoded as UTF-16 bytes, then Base64, then broken into
                // lines. A null stored string is treated as empty text.
                byte[] pucBuf = Encoding.Unicode.GetBytes(getIniString() ?? string.Empty);
                // Each character gives two bytes, so "ab" becomes 4 bytes and then 8 Base64
                // characters ("YQBiAA==").
                string s = Convert.ToBase64String(pucBuf);
                return insertNewLines(s);
            }
            set
            {
                String s = removeNewLines(value);
                // Invalid Base64 makes FromBase64String throw a FormatException before anything is
                // stored, so the previous text is kept.
                byte[] pucBuf = Convert.FromBase64String(s);
                // A default UnicodeEncoding is little-endian like the Encoding.Unicode used in the
                // getter, so decoding restores the original characters.
                UnicodeEncoding unicoding = new UnicodeEncoding();
                setIniString(unicoding.GetString(pucBuf));
            }
        }

        public string IfdString
        {
            get
            {
                byte[] pucBuf = Encoding.Unicode.GetBytes(getIfdString() ?? string.Empty);
                String s = Convert.ToBase64String(pucBuf);
                return insertNewLines(s);
            }
            set
            {
                String s = removeNewLines(value);
                byte[] pucBuf = Convert.FromBase64String(s);
                UnicodeEncoding unicoding = new UnicodeEncoding();
                setIfdString(unicoding.GetString(pucBuf));
            }
        }
        public Font DialogFont
        {
            get
            {
                return getDialogFont();
            }
            set
            {
                setDialogFont(value);
            }
        }

        #endregion

        #region natives
        // ----------------
        internal void setIniString(string s)
        {
            myIniString = s;
        }

        internal string getIniString()
        {
            return myIniString;
        }

        internal void setIfdString(string s)
        {
            myIfdString = s;
        }

        internal string getIfdString()
        {
            return myIfdString;
        }

        internal void setDialogFont(Font font)
        {
            myDialogFont = font;
        }

        internal Font getDialogFont()
        {
            return myDialogFont;
        }

        /// <summary>
        /// Breaks Base64 text into lines of 76 characters for the page markup.
        /// </summary>
        private static string insertNewLines(string s)
        {
            StringBuilder builder = new StringBuilder();
            // Takes 76-character slices and puts CRLF before every slice but the first. For
            // example, 200 characters give slices of 76, 76 and 48 characters joined by two CRLFs.
            // An empty string skips the loop and returns empty.
            for (int i = 0; i < s.Length; i += 76)
            {
                if (i > 0)
                    builder.Append("\r\n");
                // Math.Min shortens the last slice to whatever remains, so Append never reads past
                // the end.
                builder.Append(s, i, Math.Min(76, s.Length - i));
            }
            return builder.ToString();
        }

        private static string removeNewLines(string s)
        {
            // Removes CR and LF separately, so lines broken with only LF or only CR are joined as
            // well.
            return s.Replace("\r", "").Replace("\n", "");
        }

        // ----------------
        #endregion
    }
}
