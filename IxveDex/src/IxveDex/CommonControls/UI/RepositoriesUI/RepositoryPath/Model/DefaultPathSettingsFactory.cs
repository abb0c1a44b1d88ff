using IxveDex.CommonControls.DTO;
using IxveDex.Repository.Repositories.Interfaces;

namespace IxveDex.CommonControls.UI.RepositoriesUI.RepositoryPath.Model
{
    /// <summary>
    /// The path settings to use when none are stored.
    /// </summary>
    public class DefaultPathSettingsFactory : IDefaultProvider<ConfigPaths>
    {
        private readonly string _initialPersonalPath;
        private readonly bool _allowEmpty;

        public DefaultPathSettingsFactory(string initialPersonalPath, bool allowEmpty)
        {
            _initialPersonalPath = initialPersonalPath;
            _allowEmpty = allowEmpty;
        }

        /// <summary>
        /// The settings of that folder.
        /// </summary>
        public static ConfigPaths Create(string initialPersonalPath)
        {
            return new ConfigPaths { ActivePath = new ConfigPath { PathText = initialPersonalPath } };
        }

        /// <summary>
        /// The initial personal folder, or an empty path where that is allowed.
        /// </summary>
        public ConfigPaths CreateDefault()
        {
            return Create(_allowEmpty ? string.Empty : _initialPersonalPath);
        }
    }
}
