namespace ChapyarHelper.ChapyarSystem.Enums
{
    /// <summary>
    /// Tells a listener the new value of a price or amount that has changed.
    /// </summary>
    public delegate void OnChangedValueDelegate(decimal newValue);
}
