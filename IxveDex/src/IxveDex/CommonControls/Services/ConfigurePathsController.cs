/*
 * Finds, loads and saves the XML file that holds the ConfigPaths settings. An instance comes from
 * Create, is configured through chained Set* calls, and then every read or write resolves the file
 * location through GetConfigFullPath. Loading tries the current schema first. It then tries files
 * with known older names in the same folder, then the current name with each older version prefix,
 * each read as the current or the older ConfigurationPathConfig schema. If nothing loads, defaults
 * built from the personal path are used. ConstructRepository wraps the same path and fallbacks in
 * an XmlFileRepository for callers that work through IRepository.
 */
using IxveDex.Repository.Repositories.Interfaces;
using System;
using System.Collections.Generic;
using IxveDex.CommonControls.DTO;
using IxveDex.Repository.Repositories.Implementations;
using IxveDex.Utilities;
using System.IO;
using IxveDex.CommonControls.Services.ItemBrowser;
using IxveDex.CommonControls.UI.RepositoriesUI.RepositoryPath.View;
using IxveDex.CommonControls.UI.RepositoriesUI.RepositoryPath.Model;
using AppDomainUtils = IxveDex.Utilities.AppDomainUtils;

namespace IxveDex.CommonControls.Services
{
    public class ConfigurePathsController
    {

        private string _initialPersonalPath;
        private string _fileName;
        /// <summary>
        /// The single empty prefix turns "PathConfigurationV2.xml" into "PathConfiguration.xml"
        /// when legacy files are searched.
        /// </summary>
        private List<string> _previousVersionPrefixes = new List<string> { "" };
        /// <summary>
        /// This is added to the base file name in the constructor and is the text removed again
        /// when older file names are derived.
        /// </summary>
        private string _configurePathsFileNameVersionPrefix = "V2";
        private string _directoryPath;
        private string _fullPath;
        /// <summary>
        /// Read only by GetSettings. ConstructRepository does not use it.
        /// </summary>
        private bool _initDefault = true;

        private ConfigurePathsController()
        {
            // With the defaults the file name is "PathConfigurationV2.xml". SetFileName overrides
            // it afterwards.
            _fileName = "PathConfiguration" + _configurePathsFileNameVersionPrefix + ".xml";
            _initialPersonalPath = AppDomainUtils.ApplicationData.GetApplicationDataAndToolFolder();
        }

        public static ConfigurePathsController Create()
        {
            return new ConfigurePathsController();
        }

        public ConfigurePathsController SetInitialPersonalPath(string initialPersonalPath)
        {
            _initialPersonalPath = initialPersonalPath;
            return this;
        }
        
        /// <summary>
        /// If the new name does not contain "V2", the legacy search derives the same path again and
        /// only retries it as the older schema.
        /// </summary>
        public ConfigurePathsController SetFileName(string fileName)
        {
            this._fileName = fileName;
            return this;
        }

        public ConfigurePathsController SetDirectoryPath(string path)
        {
            _directoryPath = path;
            return this;
        }

        public ConfigurePathsController SetFullPath(string path)
        {
            _fullPath = path;
            return this;
        }

        public ConfigurePathsController SetInitIfEmpty(bool init)
        {
            _initDefault = init;
            return this;
        }

        public string GetVersionPrefix()
        {
            return _configurePathsFileNameVersionPrefix;
        }

        /// <summary>
        /// This only configures the repository, and no file is read here. allowEmpty is passed to
        /// the default provider, and legacy files are read with the same
        /// DeserializeLegacyPathSettings used by GetSettings.
        /// </summary>
        public IRepository<ConfigPaths> ConstructRepository(
            bool allowEmpty = false
            )
        {
            return XmlFileRepository<ConfigPaths>.Create(GetConfigFullPath())
                .SetDefaultProvider(new DefaultPathSettingsFactory(_initialPersonalPath, allowEmpty))
                .SetLegacyDeserializeFunc(DeserializeLegacyPathSettings);
        }

        public ConfigPaths GetSettings()
        {
            var fullPath = GetConfigFullPath();
            var res = AppDomainUtils.ApplicationData.DeserializeXmlFromPath(typeof(ConfigPaths), fullPath, false) as ConfigPaths;

            if (res == null)
            {
                res = DeserializeLegacyPathSettings(fullPath);
            }

            // Defaults are built only when every load attempt failed. They are not saved here, and
            // only their folder is created. With _initDefault set to false, the result can be
            // null.
            if (res == null && _initDefault)
            {
                res = DefaultPathSettingsFactory.Create(_initialPersonalPath);

                var dirPath = res.GetPath();

                if (!InputOutputUtilities.DirectoryExists(dirPath))
                {
                    InputOutputUtilities.CreateDirectory(dirPath);
                }
            }

            return res;
        }

        public void CorrectActivePathIfNeeded(IBrowseForItem itemBrowser = null)
        {
            // If the configured path is not valid, the user is shown the path dialog modally,
            // bound to this same repository and item browser.
            var repo = this.ConstructRepository();
            var config = repo.Load();

            var isValid = InputOutputUtilities.IsValidPath(config.GetPath(), false);

            if (!isValid)
            {
                var configurePathsForm = new ConfigurePathsShower();

                configurePathsForm.SetRepository(repo)
                    .SetItemBrowser(itemBrowser);

                configurePathsForm.ShowDialog();                
            }
        }

        public void SaveSettings(ConfigPaths config)
        {
            var fullPath = GetConfigFullPath();

            var directoryPath = Path.GetDirectoryName(fullPath);

            // The parent folder is created first, so the first save does not fail on a missing
            // directory.
            if (!InputOutputUtilities.DirectoryExists(directoryPath))
            {
                InputOutputUtilities.CreateDirectory(directoryPath);
            }

            AppDomainUtils.ApplicationData.SerializeXmlWithPath(config, fullPath);
        }

        /// <summary>
        /// Falls back to the initial personal path when no settings load, when they have no config
        /// path, or when its text is blank.
        /// </summary>
        public string GetActiveLocation()
        {
            var configPath = this
                .GetSettings()
                ?.GetConfigPath();

            var pathText = configPath?.PathText;

            if (string.IsNullOrWhiteSpace(pathText))
            {
                pathText = _initialPersonalPath;
            }

            return pathText;
        }


        /// <summary>
        /// Example: for "C:\x\PathConfigurationV2.xml", the search checks
        /// "PathConfigurationNew.xml" and then "ConfigurationsPathSettings.xml" in C:\x. It then
        /// reads "C:\x\PathConfiguration.xml" as the older schema. Replace removes every "V2" in
        /// the file name, not just the suffix.
        /// </summary>
        private ConfigPaths DeserializeLegacyPathSettings(string fullPath)
        {
            var dirPath = Path.GetDirectoryName(fullPath);

            var knownNameSettings = TryToDeserializeKnownNameFiles(dirPath);

            if (knownNameSettings != null)
            {
                return knownNameSettings;
            }
            
            var fileName = Path.GetFileName(fullPath);

            foreach (var prefix in _previousVersionPrefixes)
            {
                var oldFullPath = Path.Combine(dirPath, fileName.Replace(
                    _configurePathsFileNameVersionPrefix,
                    prefix));

                var legacySettings = DeserializeLegacyFileAndConvert(oldFullPath);

                if (legacySettings != null)
                {
                    return legacySettings;
                }
            }

            return null;
        }

        /// <summary>
        /// Files that are missing are skipped. Each existing file is tried as the current schema
        /// and then as the older one, and the first result that parses is returned.
        /// </summary>
        private ConfigPaths TryToDeserializeKnownNameFiles(string directoryPath)
        {
            var knownFiles = new List<string>
            {
                "PathConfigurationNew.xml",
                "ConfigurationsPathSettings.xml"
            };

            foreach (var file in knownFiles)
            {
                var fullPath = Path.Combine(directoryPath, file);

                if (InputOutputUtilities.FileExists(fullPath))
                {
                    var res = AppDomainUtils.ApplicationData.DeserializeXmlFromPath(
                            typeof(ConfigPaths), 
                            fullPath, 
                            false) as ConfigPaths;

                    if (res == null)
                    {
                        res = DeserializeLegacyFileAndConvert(fullPath);
                    }

                    if (res != null)
                    {
                        return res;
                    }
                }
            }

            return null;
        }

        private ConfigPaths DeserializeLegacyFileAndConvert(string fullPath)
        {
            // Returns null when the file is missing or does not parse as ConfigurationPathConfig.
            // Otherwise the old object is mapped to ConfigPaths.
            var previousSettings = AppDomainUtils.ApplicationData.DeserializeXmlFromPath(
                typeof(ConfigurationPathConfig),
                fullPath,
                false) as ConfigurationPathConfig;

            if (previousSettings != null)
            {
                return previousSettings.ConvertToNewStructure();
            }

            return null;
        }

        /// <summary>
        /// An explicit full path wins, then the directory combined with the file name, then the
        /// file name inside the application-data folder. A whitespace-only directory path still
        /// counts as set.
        /// </summary>
        private string GetConfigFullPath()
        {
            if (!string.IsNullOrWhiteSpace(this._fullPath))
            {
                return this._fullPath;
            }

            if (!string.IsNullOrEmpty(this._directoryPath))
            {
                return Path.Combine(this._directoryPath, this._fileName);
            }

            return AppDomainUtils.ApplicationData.GetFileName(this._fileName, false);
        }

        /// <summary>
        /// Creates the folder named by the config path text when it is missing. A null config, a
        /// missing path or empty text does nothing. Any exception is swallowed, so a failure just
        /// leaves the folder absent.
        /// </summary>
        public static void CreateIfNotExists(ConfigPaths config)
        {
            try
            {   
                var location = config?.GetConfigPath()?.PathText;

                if (!string.IsNullOrEmpty(location))
                {
                    if (!Directory.Exists(location))
                    {
                        Directory.CreateDirectory(location);
                    }
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
