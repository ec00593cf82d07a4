namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// There is no member with the value 0, so default(displayTypeEnum) is not a named member.
    /// </summary>
    public enum displayTypeEnum
    {
        Initiator = -1,
        Cascade = 1,
        Button = 2,
        // the other layouts the property and pricing controls take
        Small = 3,
        normal = 4,
        Row = 5,
        OnlyInUse = 6,
        DisplayAndCombineComponent = 7,
        // the cascading drop-down and the button strip, as ucSetPicker names them
        DropDownList = Cascade,
        DropDownButtonStrip = Button
    }
}
