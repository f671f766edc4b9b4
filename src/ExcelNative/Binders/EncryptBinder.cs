/*
 * Adds to the inherited file-session settings a password, an OldOffice flag, an encryption type
 * string that starts as "Standard", and a key length string.
 */
namespace AutoMate.Plugins.Excel.Binders.ExcelNative
{
    /// <summary>The values of an encrypt step.</summary>
    public class EncryptBinder : ExcelNativeSessionBinder
    {
        public string EncryptionPassword { get; set; }
        public bool OldOffice { get; set; }
        public string EncryptionType { get; set; } = "Standard";
        public string KeyLength { get; set; }
    }
}
