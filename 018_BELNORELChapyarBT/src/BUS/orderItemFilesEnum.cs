namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// imageMode holds an imageModeEnum value.
    /// </summary>
    public enum orderItemFilesEnum
    {
        id,
        orderItemID,
        fileName,
        filePath,
        /// <summary>
        /// The capitalised flags keep the exact spelling of their names.
        /// </summary>
        IsChapOne,
        IsSendFromEmail,
        fileFormat,
        imageWidth,
        imageHeight,
        imageHorizontalResolution,
        imageVerticalResolution,
        imageMode,
        thumbnail,
        allSpecification,
        isOnline,
        description,
        TelegramStatus,
        UseAsSizeOrigin,
        placeholders
    }
}
