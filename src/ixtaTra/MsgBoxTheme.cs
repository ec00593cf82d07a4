namespace ixtaTra
{
    /// <summary>
    /// Optional visual themes for <see cref="MsgBox"/>.
    /// Apply via <see cref="MsgBoxHelper.SetTheme"/> or
    /// <see cref="MsgBox.ApplyTheme"/> before showing the dialog.
    /// </summary>
    public enum MsgBoxTheme
    {
        /// <summary>
        /// The numeric values are set explicitly so they stay stable if members are reordered.
        /// </summary>
        Default = 0,
        LightGreen = 1,
        LightOrange = 2
    }
}
