namespace CoreConfig
{
    /// <summary>
    /// Values are implicit, so SlaveMode is 0 (the default) and MasterMode is 1; reordering changes
    /// them.
    /// </summary>
    public enum RS485WorkMode
    {
        /// <summary>
        /// Режим слейва
        /// </summary>
        [System.ComponentModel.Description("Режим слейва")]
        SlaveMode, 
        /// <summary>
        /// Режим мастера
        /// </summary>
        [System.ComponentModel.Description("Режим мастера")]
        MasterMode
    }
}
