using System;
using System.Drawing;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Net.Mail;
using System.IO;

namespace CopyScreen
{
    /// <summary>
    /// Static state shared by frmScreen and Rect; the selection style and the last capture live
    /// here so both sides see the same values.
    /// </summary>
    class Global
    {
        /// <summary>
        /// Start-Path der letzten Bildsuche
        /// </summary>
        public static string g_OpenPath;
        /// <summary>
        /// Parameter für Mailversand
        /// </summary>
        public static string g_MailUsername;
        public static string g_MailUserMail;
        public static string g_MailPassword;
        public static string g_MailSmtpServer;
        public static string g_MailLastSent;
        public static string g_MailSubject;
        public static string g_MailText;
        public static string g_MailRetval;

        /// <summary>
        /// frmScreen writes the selection here on mouse up, and GetCroppedBitmap later reads it
        /// back from this one shared instance.
        /// </summary>
        public static Rect g_MyRect = new Rect();

        /// <summary>
        /// Ends in a backslash, so a file name can be appended directly.
        /// </summary>
        public static string g_FilePlace = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\VelreNor\\CopyScreen\\";

        public enum SelectSelection
        {
            Fixed16,
            Fixed32,
            Fixed48,
            Fixed64,
            Fixed128,
            Rectangle,
            FreeHand
        }

        /// <summary>
        /// Mouse handlers, Paint and GetCroppedBitmap all branch on this, so changing it between
        /// capture and cropping crops with the wrong data.
        /// </summary>
        public static SelectSelection SelectionStyle = SelectSelection.FreeHand;

        /// <summary>
        /// Prüfen, ob Mail richtig formatiert ist
        /// </summary>
        public static bool IsEmailValid(string emailaddress)
        {
            // The MailAddress constructor throws on null, empty or malformed input; every
            // exception becomes false.
            try
            {
                new MailAddress(emailaddress);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Links und Rechts vertauschen, damit Rechtecke von oben links
        /// nach unten rechts bleiben!
        /// </summary>
        public static Rectangle TurnRect(int X, int Y, Rectangle inRect)
        {
            Rectangle turnedRectangle = new Rectangle();
            // inRect.X/Y is the anchor and (X, Y) the opposite corner; inRect's size is ignored.
            // Anchor (100,50) with X=40, Y=80 gives (40,50,60,30).
            if (X >= inRect.X)
            {
                //element ist grösser, also x = alter, breite ist X - altes x
                turnedRectangle.X = inRect.X;
                turnedRectangle.Width = X - inRect.X;
            }
            else
            {
                //element ist kleiner, X=X, breite ist altes x - X
                turnedRectangle.X = X;
                turnedRectangle.Width = inRect.X - X;
            }
            if (Y >= inRect.Y)
            {
                //element ist grösser, also y = alter, höhe ist Y - altes y
                turnedRectangle.Y = inRect.Y;
                turnedRectangle.Height = Y - inRect.Y;
            }
            else
            {
                //element ist kleiner, Y=Y, höhe ist altes y - Y
                turnedRectangle.Y = Y;
                turnedRectangle.Height = inRect.Y - Y;
            }
            return turnedRectangle;
        }

        /// <summary>
        /// Serves as both key and IV for DES, which needs 8 bytes each; changing it makes strings
        /// encrypted earlier undecryptable.
        /// </summary>
        private static byte[] bytes = Encoding.ASCII.GetBytes("CHANGEME");

        /// <summary>
        /// A generic function to encrypt string
        /// </summary>
        /// <exception cref="System.ArgumentNullException">The string which needs to be encrypted can not be null.</exception>
        public static string Encrypt(string originalString)
        {
            // Empty is rejected like null, so an empty value cannot be stored encrypted.
            if (String.IsNullOrEmpty(originalString))
            {
                throw new ArgumentNullException("The string which needs to be encrypted can not be null.");
            }
            DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();
            MemoryStream memoryStream = new MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(memoryStream, cryptoProvider.CreateEncryptor(bytes, bytes), CryptoStreamMode.Write);
            StreamWriter writer = new StreamWriter(cryptoStream);
            writer.Write(originalString);
            writer.Flush();
            // The writer flushes first so its buffered text reaches the crypto stream;
            // FlushFinalBlock then writes the padded last block, without which Decrypt cannot read
            // the output.
            cryptoStream.FlushFinalBlock();
            writer.Flush();
            // GetBuffer can be longer than the written data, so only Length bytes are encoded.
            return Convert.ToBase64String(memoryStream.GetBuffer(), 0, (int)memoryStream.Length);
        }

        /// <summary>
        /// A generic function to decrypt the string
        /// </summary>
        /// <exception cref="System.ArgumentNullException">The string which needs to be decrypted can not be null.</exception>
        public static string Decrypt(string cryptedString)
        {
            if (String.IsNullOrEmpty(cryptedString))
            {
                throw new ArgumentNullException
                   ("The string which needs to be decrypted can not be null.");
            }
            DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();
            // Input must be Base64 text produced by Encrypt with the same bytes; anything else
            // throws here or while reading.
            MemoryStream memoryStream = new MemoryStream(Convert.FromBase64String(cryptedString));
            CryptoStream cryptoStream = new CryptoStream(memoryStream, cryptoProvider.CreateDecryptor(bytes, bytes), CryptoStreamMode.Read);
            StreamReader reader = new StreamReader(cryptoStream);
            return reader.ReadToEnd();
        }

    }
}
