namespace IxveDex.CommonControls.DTO
{
    /// <summary>
    /// The path settings: the active folder where the configuration files are stored.
    /// </summary>
    public class ConfigPaths
    {
        public ConfigPath ActivePath { get; set; } = new ConfigPath();

        public ConfigPath GetConfigPath()
        {
            return ActivePath;
        }

        public string GetPath()
        {
            return ActivePath?.PathText;
        }
    }
}
