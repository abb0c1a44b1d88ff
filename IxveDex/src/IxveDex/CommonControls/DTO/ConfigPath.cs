namespace IxveDex.CommonControls.DTO
{
    public class ConfigPath
    {
        /// <summary>
        /// The folder.
        /// </summary>
        public string PathText { get; set; }
    }
}
