namespace Brimeto.Brasatec.Components.Controls.Frame
{
    /// <summary>
    /// Defines IsValid property for validation of user input.
    /// </summary>
    public interface IInputValidation
    {
        /// <summary>
        /// True if validation passed, false if not.
        /// </summary>
        bool IsValid { get; }
    }
}
