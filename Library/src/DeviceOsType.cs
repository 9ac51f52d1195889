namespace Library
{
    /// <summary>
    /// Device operating systems
    /// </summary>
    public enum DeviceOsType
    {

        /// <summary>
        /// Numbering starts at 1, so zero is not a valid value.
        /// </summary>
        iOS = 1,

        Android = 2

    }

}
