namespace TelreRo.Common
{
    /// <summary>
    /// The record lock of a trial: records are locked (the reminder is due) unless the program holds a full licence.
    /// </summary>
    public class RecordLock
    {
        public RecordLock(string key, int recordId)
        {
        }

        public LicenseType Type
        {
            get { return LicenseManager.CurrentLicense.Type; }
        }

        /// <summary>
        /// Locked for Demo and Invalid; only Full unlocks.
        /// </summary>
        public bool IsLocked()
        {
            return this.Type != LicenseType.Full;
        }
    }
}
