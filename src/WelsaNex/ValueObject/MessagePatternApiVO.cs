namespace WelsaNex.ValueObject
{
    /// <summary>
    /// One SMS pattern as the pattern service returns it in its data list; Id is the pattern's
    /// Guid as text, and Type the number of its SmsPatternTypes.
    /// </summary>
    public class MessagePatternApiVO
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }
        public string Checksum { get; set; }
        public int Type { get; set; }
    }
}
