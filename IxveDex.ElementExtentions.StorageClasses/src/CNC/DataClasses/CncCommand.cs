namespace IxveDex.ElementExtentions.StorageClasses.CNC.DataClasses
{
    /// <summary>
    /// The kind of a machining command.
    /// </summary>
    public enum CncCommand
    {
    }
}
