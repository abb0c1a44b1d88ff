using IxveDex.CommonControls.DTO;

namespace IxveDex.CommonControls.UI.RepositoriesUI.RepositoryPath.Model
{
    /// <summary>
    /// The older layout of the path settings: one folder.
    /// </summary>
    public class ConfigurationPathConfig
    {
        public string ConfigurationPath { get; set; }

        public ConfigPaths ConvertToNewStructure()
        {
            return DefaultPathSettingsFactory.Create(ConfigurationPath);
        }
    }
}
