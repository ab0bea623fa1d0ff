/*
 * Builds a Windows Forms About dialog whose labels and description box are filled from the
 * executing assembly's metadata attributes when the form is constructed. A separate static class
 * decrypts an embedded byte array once with TripleDES and serves fixed byte ranges of the result
 * as UTF-16 strings. The form and that class share no state; each reads assembly identity on its
 * own, and any change to the assembly's name or version changes the decryption input.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.Security.Cryptography;

namespace AboutForms
{
    partial class AboutForm : Form
    {
        /// <summary>
        /// Container for designer-created components; it may stay null, so Dispose checks it before
        /// use.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelProductName;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Label labelCopyright;
        private System.Windows.Forms.Label labelCompanyName;
        private System.Windows.Forms.TextBox textBoxDescription;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;

        public AboutForm()
        {
            // Must run first: the labels and text box assigned below are created here, and
            // touching them earlier would throw NullReferenceException.
            InitializeComponent();

            this.Text = string.Format("ابزار تبدیل فایل خودروسازان - 0x96", AssemblyTitle);
            this.labelProductName.Text = AssemblyProduct;
            this.labelVersion.Text = string.Format("ورژن {0}", AssemblyVersion);
            this.labelCopyright.Text = AssemblyCopyright;
            this.labelCompanyName.Text = AssemblyCompany;
            this.textBoxDescription.Text = AssemblyDescription;
        }

        #region Assembly Attribute Accessors

        /// <summary>
        /// Each access re-reads the attributes through reflection rather than caching; the
        /// constructor reads each property once.
        /// </summary>
        public string AssemblyTitle
        {
            get
            {
                // Get all Title attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                // If there is at least one Title attribute
                if (attributes.Length > 0)
                {
                    // Select the first one
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    // If it is not an empty string, return it
                    if (titleAttribute.Title != "")
                        return titleAttribute.Title;
                }
                // If there was no Title attribute, or if the Title attribute was the empty string, return the assembly file name
                return Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public string AssemblyVersion
        {
            get
            {
                // Comes from the assembly name, not from a file-version attribute, so it shows the
                // four-part assembly version, for example 1.0.0.0.
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        /// <summary>
        /// Only the first matching attribute is used; an assembly declares at most one of each, so
        /// nothing is dropped in practice.
        /// </summary>
        public string AssemblyDescription
        {
            get
            {
                // Get all Description attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                // If there aren't any Description attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Description attribute, return its value
                return ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        public string AssemblyProduct
        {
            get
            {
                // Get all Product attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                // If there aren't any Product attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Product attribute, return its value
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        public string AssemblyCopyright
        {
            get
            {
                // Get all Copyright attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                // If there aren't any Copyright attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Copyright attribute, return its value
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        public string AssemblyCompany
        {
            get
            {
                // Get all Company attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                // If there aren't any Company attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Company attribute, return its value
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }
        #endregion

        /// <summary>
        /// This handler only moves keyboard focus to the button; closing the dialog is not done
        /// here.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            okButton.Focus();
        }

        /// <summary>
        /// Managed components are released only when disposing is true, that is from Dispose() and
        /// not from a finalizer; the base call always runs so the window handle is released. The
        /// using block in the plugin's Run reaches this path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Holds one decrypted byte buffer and hands out fixed slices of it decoded as UTF-16 text;
    /// every getter depends on the static constructor having filled the buffer.
    /// </summary>
    internal sealed class StringResources
    {
        /// <summary>
        /// Set to UTF-16 little-endian; each character takes two bytes, so getter counts are byte
        /// counts, twice the character count.
        /// </summary>
        static Encoding encoding;
        /// <summary>
        /// Holds the decrypted bytes as object; getters cast it back to byte[] on each call.
        /// </summary>
        static object data;

        /// <summary>
        /// Runs once, before the first call to any getter; if decryption throws here, the type
        /// initializer fails and every later call raises TypeInitializationException.
        /// </summary>
        static StringResources()
        {
            // The 412-byte array is passed whole; Decrypt decides which part of it is ciphertext.
            data = Decrypt(new byte[]
            {
            0x3d, 0xbd, 0x47, 0xf7, 0x62, 0xe0, 0xeb, 0x24, 0xf0, 0x3e, 0xcc, 0xe0,
            0x60, 0xcc, 0x08, 0x79, 0x49, 0x5a, 0x94, 0x3f, 0x39, 0xe2, 0xd6, 0x70,
            0x27, 0xbe, 0x84, 0xcb, 0x37, 0x80, 0x26, 0xa6, 0xb2, 0x8a, 0x5b, 0x23,
            0x7b, 0x5d, 0x00, 0x2e, 0x08, 0xa4, 0x39, 0x9b, 0xf9, 0x24, 0xb6, 0xdb,
            0x5b, 0xf6, 0x5a, 0x84, 0xb0, 0x23, 0x79, 0x5b, 0xe7, 0xd7, 0xbb, 0xfa,
            0x1f, 0x08, 0xd9, 0x5d, 0x96, 0x98, 0x11, 0x10, 0xd8, 0x07, 0x45, 0xd4,
            0xcc, 0x06, 0x1a, 0x88, 0x4e, 0x1b, 0x50, 0xdb, 0x35, 0xd5, 0xb9, 0xba,
            0x43, 0x29, 0xcc, 0x0e, 0x74, 0x94, 0x6f, 0x3f, 0xa8, 0xd5, 0x82, 0xff,
            0x72, 0x18, 0x81, 0x15, 0xa8, 0xcc, 0x92, 0x88, 0xdc, 0x42, 0xc0, 0xb9,
            0x07, 0xa2, 0xa8, 0x8e, 0x5a, 0xaf, 0x0a, 0xa7, 0xd5, 0x05, 0x0c, 0xd4,
            0xbf, 0xa2, 0x86, 0x45, 0x5a, 0xd8, 0x20, 0xf7, 0x98, 0xdd, 0x0f, 0x4a,
            0xae, 0x86, 0x42, 0x45, 0xc1, 0x45, 0xc5, 0x93, 0x9b, 0xce, 0xa4, 0x12,
            0xb2, 0x80, 0xf8, 0x42, 0x4b, 0xb4, 0xd3, 0x95, 0x68, 0xb6, 0x3d, 0xf2,
            0x24, 0x62, 0xf3, 0x60, 0x69, 0xb8, 0x84, 0x86, 0xec, 0x06, 0xd0, 0x55,
            0xb7, 0x48, 0xdb, 0x3c, 0x07, 0xf9, 0x4b, 0x4a, 0x59, 0xe7, 0xa1, 0x79,
            0x15, 0x16, 0xe2, 0xcf, 0x1c, 0x4f, 0x63, 0x25, 0xca, 0x2e, 0x1c, 0xd6,
            0x62, 0xe3, 0x08, 0x59, 0x27, 0xc2, 0x87, 0x0c, 0x8f, 0x4c, 0x1e, 0x46,
            0x7b, 0xc9, 0xa9, 0xda, 0xf8, 0xff, 0x38, 0x92, 0xa6, 0xc3, 0x2f, 0x57,
            0xff, 0x9a, 0x37, 0x8c, 0x33, 0xc6, 0x5b, 0xdc, 0x7e, 0xff, 0xd8, 0x1d,
            0x99, 0xba, 0xad, 0xd7, 0xc8, 0x6d, 0x77, 0x16, 0xf5, 0xf8, 0x6b, 0x74,
            0xf6, 0xd6, 0xa9, 0x17, 0x86, 0xb5, 0x37, 0x2d, 0xaf, 0x40, 0xaa, 0xb3,
            0x6e, 0xa1, 0xe0, 0x10, 0x38, 0x02, 0x60, 0x4a, 0xfe, 0x61, 0x96, 0x84,
            0x3c, 0x1c, 0x60, 0xe8, 0x69, 0xf2, 0x11, 0x46, 0xd1, 0xb8, 0x05, 0xdf,
            0x2b, 0xd2, 0xb0, 0xe4, 0x83, 0xcd, 0xb3, 0x84, 0xa5, 0xad, 0x75, 0x36,
            0x24, 0x00, 0xca, 0x41, 0x90, 0x74, 0xce, 0x30, 0xc8, 0x8d, 0x16, 0x26,
            0x0b, 0x8d, 0x2f, 0x3c, 0xa2, 0x53, 0x08, 0xdb, 0xbf, 0x2c, 0x87, 0xae,
            0xc6, 0x3b, 0xa0, 0x0d, 0x78, 0x64, 0x7b, 0xcb, 0x3d, 0x73, 0xc5, 0x34,
            0x82, 0x72, 0xc9, 0xdd, 0xf1, 0x81, 0x3e, 0x00, 0x4c, 0x52, 0xb5, 0x01,
            0x78, 0x5b, 0x94, 0x45, 0xc9, 0x7e, 0x2e, 0x29, 0x2c, 0x04, 0xdd, 0x53,
            0x63, 0x5f, 0xe5, 0x89, 0xa8, 0xbc, 0x46, 0x1f, 0x5b, 0x4e, 0x81, 0xd9,
            0xaf, 0x45, 0x8e, 0x44, 0x96, 0x4a, 0x33, 0x77, 0xbd, 0x43, 0xa7, 0xa2,
            0xce, 0x83, 0x1d, 0xa8, 0x45, 0x45, 0xce, 0x37, 0xd5, 0xbc, 0xef, 0x1f,
            0x22, 0x5e, 0x74, 0x14, 0x51, 0x53, 0xff, 0x87, 0xe1, 0xac, 0xd0, 0xa4,
            0x5c, 0x20, 0xed, 0x70, 0x18, 0x26, 0x2d, 0xd6, 0x70, 0xe5, 0xfe, 0xeb,
            0x59, 0x66, 0x37, 0x94
            });
            encoding = Encoding.Unicode;
        }

        private static object Decrypt(object encrypted
        )
        {
            // Skips 58 leading bytes and drops 18 trailing bytes (58 + 18 = 76), so this 412-byte
            // array yields 336 bytes of ciphertext, a multiple of the 8-byte TripleDES block.
            // TransformFinalBlock also removes padding, so the result can be shorter than 336
            // bytes.
            return ((ICryptoTransform)CreateDecryptor()).TransformFinalBlock((byte[])encrypted, 58, ((Array)encrypted).Length - 76);
        }

        private static object CreateDecryptor()
        {
            SymmetricAlgorithm algorithm = new TripleDESCryptoServiceProvider();
            // TripleDES accepts 16- or 24-byte keys; this literal is 24 ASCII characters and so
            // gives 24 bytes.
            byte[] key = Encoding.ASCII.GetBytes("KEY_PLACEHOLDER_24_BYTES");
            // The IV is the assembly's full display name (name, version, culture, public key
            // token) in lower case. Renaming, re-versioning or re-signing the assembly therefore
            // changes the IV, and the decrypted text changes with it.
            byte[] iv = Encoding.UTF8.GetBytes(Assembly.GetExecutingAssembly().ToString().ToLower());
            // The IV bytes are used back to front, so the reversal is part of the derivation and
            // cannot be dropped.
            Array.Reverse((Array)iv);
            return algorithm.CreateDecryptor(key, iv);
        }

        internal static object GetTitleFormat()
        {
            // Arguments are byte offset and byte count into the decrypted buffer: 24 bytes from
            // offset 226 decode to 12 characters. A range past the buffer's end throws
            // ArgumentOutOfRangeException.
            return encoding.GetString((Byte[])data, 226, 24);
        }

        internal static object GetVersionFormat()
        {
            return encoding.GetString((Byte[])data, 310, 18);
        }

        internal static object GetText1()
        {
            // Bytes 32 to 63, 16 characters; GetText2 reads the tail of this same range starting
            // at offset 42.
            return encoding.GetString((Byte[])data, 32, 32);
        }

        internal static object GetText2()
        {
            return encoding.GetString((Byte[])data, 42, 22);
        }

        internal static object GetText3()
        {
            return encoding.GetString((Byte[])data, 196, 24);
        }

        internal static object GetText4()
        {
            // Shares its start with GetText15 (offset 88), so this 7-character text is the first
            // part of that 11-character one.
            return encoding.GetString((Byte[])data, 88, 14);
        }

        internal static object GetText5()
        {
            return encoding.GetString((Byte[])data, 110, 28);
        }

        internal static object GetText6()
        {
            // Bytes 120 to 137 lie inside GetText5's range (110 to 137), giving its last 9
            // characters.
            return encoding.GetString((Byte[])data, 120, 18);
        }

        internal static object GetText7()
        {
            return encoding.GetString((Byte[])data, 0, 32);
        }

        internal static object GetText8()
        {
            // Bytes 10 to 31 are the last 11 characters of GetText7's 16-character range.
            return encoding.GetString((Byte[])data, 10, 22);
        }

        internal static object GetText9()
        {
            return encoding.GetString((Byte[])data, 160, 36);
        }

        internal static object GetText10()
        {
            return encoding.GetString((Byte[])data, 138, 22);
        }

        internal static object GetText11()
        {
            return encoding.GetString((Byte[])data, 294, 16);
        }

        internal static object GetText12()
        {
            // Only 4 bytes, which decode to 2 characters.
            return encoding.GetString((Byte[])data, 84, 4);
        }

        internal static object GetText13()
        {
            return encoding.GetString((Byte[])data, 64, 20);
        }

        internal static object GetText14()
        {
            return encoding.GetString((Byte[])data, 220, 6);
        }

        internal static object GetText15()
        {
            return encoding.GetString((Byte[])data, 88, 22);
        }

        internal static object GetText16()
        {
            // The longest slice, 44 bytes or 22 characters, ending at offset 293, just before
            // GetText11 begins at 294.
            return encoding.GetString((Byte[])data, 250, 44);
        }
    }
}
