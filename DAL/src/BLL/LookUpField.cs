namespace TelreRo.HomeManager
{
    /// <summary>
    /// A value of a look-up list (category, location, status, condition) and its description.
    /// </summary>
    public interface ILookUpField
    {
        int Value { get; }

        string Description { get; }
    }
}

namespace TelreRo.HomeManager.BLL
{
    /// <summary>
    /// A look-up value as the lists and combo boxes hold it. Two are equal when their values are, so a list's item
    /// can be selected with a new LookUpField of the same value.
    /// </summary>
    public class LookUpField : ILookUpField
    {
        public LookUpField()
        {
        }

        public LookUpField(int value, string description)
        {
            this.Value = value;
            this.Description = description;
        }

        public int Value { get; set; }

        public string Description { get; set; }

        public override bool Equals(object obj)
        {
            LookUpField other = obj as LookUpField;
            // Only another LookUpField can be equal; an AssetTypes or other ILookUpField with the
            // same Value is not.
            return other != null && other.Value == this.Value;
        }

        public override int GetHashCode()
        {
            // Hashes the Value alone to agree with Equals; Description plays no part.
            return this.Value;
        }

        public override string ToString()
        {
            // The combo boxes show this text; it is null when built with the parameterless
            // constructor and never set.
            return this.Description;
        }
    }
}
