using System;
using System.Collections.Generic;
using System.IO;
using System.IO.IsolatedStorage;

namespace IxveDex.Utilities.AppDomainUtils
{
    using System.Diagnostics;

    using Autodesk.Revit.UI;

    using IxveDex.Utilities.Properties;
    using IxveDex.Utilities.SerializationUtils;

    using Serializer = IxveDex.Utilities.SerializationUtils.Serializer;

    /// <summary>
    /// Helper Class for ApplicationData and isolated Storage
    /// </summary>
    public class ApplicationData
    {
        /// <summary>
        /// fileExistsAction = GetFileName(FileName, DeleteIfExist)
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="DeleteIfExist"></param>
        /// <returns></returns>
        public static string GetFileName(string FileName, bool DeleteIfExist)
        {
           return  GetFileName(FileName, DeleteIfExist? FileExistsAction.Delete : FileExistsAction.None); 
        }

        /// <summary>
        /// fileExistsAction = GetFileName(FileName, DeleteIfExist)
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="DeleteIfExist"></param>
        /// <returns></returns>
        public static string GetFileNameInToolsFolder(string FileName, bool DeleteIfExist)
        {
            return GetFileNameInToolsFolder(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
        }

        /// <summary>
        /// Get Application Data And Tool Folder eg %AppData%\Tools4BIM\Tools4Smart
        /// </summary>
        /// <returns></returns>
        public static string GetApplicationDataAndToolFolder()
        {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string product = Resources.ApplicationData_ProductE89;
            string subProduct = Resources.ApplicationData_SubProductE89;
            product = ConfigAppDomain.GetValue("ApplicationData_ProductE89", product);
            subProduct = ConfigAppDomain.GetValue("ApplicationData_SubProductE89", subProduct);
            subProduct = ConfigAppDomain.GetValue("ApplicationData_SubProductE89_HACK", subProduct);

            string appdata = Path.Combine(product, subProduct);
            string tools4revit = Path.Combine(folder, appdata);

            return tools4revit;
        }

        /// <summary>
        /// Get folder in Application Data And Tool Folder, create if doesn't exist
        /// eg %AppData%\Tools4BIM\Tools4Smart\DebugLogs
        /// </summary>
        /// <param name="folderName"></param>
        /// <param name="createIfNotExist"></param>
        /// <returns></returns>
        public static string GetFolderInApplicationDataAndToolFolder(string folderName, bool createIfNotExist = true)
        {
            string folder = GetApplicationDataAndToolFolder();
            folder = Path.Combine(folder, folderName);

            if (createIfNotExist
                && (!InputOutputUtilities.DirectoryExists(folder)))
            {
                InputOutputUtilities.CreateDirectory(folder);
            }

            return folder;
        }

        /// <summary>
        /// Get Application Data And Tool Folder eg %AppData%\Tools4BIM\Tools4Revit
        /// </summary>
        /// <param name="toolName"></param>
        /// <returns></returns>
        public static string GetApplicationDataAndToolFolder(string toolName, bool createIfNotExist = false)
        {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string product = Resources.ApplicationData_ProductE89;
            product = ConfigAppDomain.GetValue("ApplicationData_ProductE89", product);
            string tools4revit = Path.Combine(product, toolName);
            string tools4revitProduct = Path.Combine(folder, tools4revit);

            if (createIfNotExist
                && (!InputOutputUtilities.DirectoryExists(tools4revitProduct)))
            {
                InputOutputUtilities.CreateDirectory(tools4revitProduct);
            }

            return tools4revitProduct;
        }

        /// <summary>
        /// Get Application Data And Tool Folder eg 
        /// %AppData%\Tools4BIM\Tools4Revit\2023_1.0.0.7
        /// </summary>
        /// <param name="t4rName"></param>
        /// <param name="toolWithVersionName"></param>
        /// <returns></returns>
        public static string GetApplicationDataAndToolFolder(string t4rName, string toolWithVersionName)
        {
            string applicationDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            return Path.Combine(applicationDataFolder, t4rName, toolWithVersionName);
        }

        /// <summary>
        /// Get Application Data eg %AppData%\Tools4BIM
        /// </summary>
        /// <returns></returns>
        public static string GetApplicationData()
        {
            string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string product = Resources.ApplicationData_ProductE89;
            string prodCode = ConfigAppDomain.GetValue("ApplicationData_ProductE89", product);
            return Path.Combine(appData, prodCode);
        }
        
        /// <summary>
        /// Gets the location of the given file in the ApplicationData path and Tools4SMART
        /// eg %AppData%\Tools4BIM\Tools4Smart
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="fileExistsAction">None, DeleteIfExist, DeleteOrAddIndex, AddIndex</param>
        /// <returns></returns>
        public static string GetFileName(string FileName, FileExistsAction fileExistsAction)
        {
            FileName = StringUtils.PrepareFileName(FileName);
            string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string prod = Resources.ApplicationData_ProductE89;
            string subprod = Resources.ApplicationData_SubProductE89;
            string product = ConfigAppDomain.GetValue("ApplicationData_ProductE89", prod);
            string subProduct = ConfigAppDomain.GetValue("ApplicationData_SubProductE89", subprod);
            if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
            {
                subProduct = ConfigAppDomain.GetValue("ApplicationData_SubProductE89StaticFolder", subprod);
            }

            subProduct = ConfigAppDomain.GetValue("ApplicationData_SubProductE89_HACK", subProduct);
            string tools4revit = Path.Combine(product, subProduct);
            string tools4revitFileName = Path.Combine(tools4revit, FileName);
            string tools4revitFileNameShort = Path.GetFileName(tools4revitFileName);
            tools4revit = Path.GetDirectoryName(tools4revitFileName);
            string tools4revitFolder = Path.Combine(appData, tools4revit);
            string completeFileName;

            if (!Directory.Exists(tools4revitFolder))
            {
                string[] folders = tools4revit.Split(@"\".ToCharArray());
                string folderNew = appData;
                foreach (string fol in folders)
                {
                    folderNew = Path.Combine(folderNew, fol);
                    if (!Directory.Exists(folderNew))
                    {
                        Directory.CreateDirectory(folderNew);
                    }
                }
            }

            completeFileName = tools4revitFolder + "\\" + tools4revitFileNameShort;

            if (File.Exists(completeFileName))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:

                        InputOutputUtilities.DeleteFile(completeFileName);

                        break;

                    case FileExistsAction.DeleteOrAddIndex:

                        try
                        {
                            File.Delete(completeFileName);
                        }
                        catch (Exception)
                        {
                            int count = 1;
                            do
                            {
                                string str = Path.GetFileNameWithoutExtension(FileName);

                                string fileNameOnly = str + count.ToString() + Path.GetExtension(FileName);

                                completeFileName = Path.Combine(tools4revitFolder, fileNameOnly);
                                count++;
                            }
                            while (File.Exists(completeFileName));
                        }

                        break;

                    case FileExistsAction.AddIndex:

                        int count2 = 1;
                        do
                        {
                            string str = Path.GetFileNameWithoutExtension(FileName);

                            string fileNameOnly = str + count2.ToString() + Path.GetExtension(FileName);

                            completeFileName = Path.Combine(tools4revitFolder, fileNameOnly);
                            count2++;
                        }
                        while (File.Exists(completeFileName));

                        break;
                }
            }

            return completeFileName;
        }

        /// <summary>
        /// Gets the location of the given file in the LocalApplicationData path
        /// </summary>
        /// <param name="Folder"></param>
        /// <param name="FileName"></param>
        /// <param name="fileExistsAction">None, DeleteIfExist, DeleteOrAddIndex, AddIndex</param>
        /// <returns></returns>
        public static string GetFileNameInUserLocal(string Folder, string FileName, FileExistsAction fileExistsAction)
        {

            string appData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            string tools4revitFolder = Path.Combine(appData, Folder);

            if (!Directory.Exists(tools4revitFolder))
            {
                string[] folders = Folder.Split(@"\".ToCharArray());
                string folderNew = appData;
                for (int i = 0; i < folders.Length; i++)
                {
                    folderNew = folderNew + @"\" + folders[i];
                    if (!Directory.Exists(folderNew))
                    {
                        Directory.CreateDirectory(folderNew);
                    }
                }
            }

            string completeFileName = Path.Combine(tools4revitFolder, FileName);
            if (File.Exists(completeFileName) && fileExistsAction == FileExistsAction.Delete)
            {
                InputOutputUtilities.DeleteFile(completeFileName);
            }

            return completeFileName;
        }

        /// <summary>
        /// Gets the location of the given file in the Folder path
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="Folder"></param>
        /// <param name="fileExistsAction">None, DeleteIfExist, DeleteOrAddIndex, AddIndex</param>
        /// <returns></returns>
        public static string GetFileNameInFolder(string FileName, string Folder, FileExistsAction fileExistsAction)
        {

            if (!Directory.Exists(Folder))
            {
                if (!string.IsNullOrEmpty(Folder))
                {
                    Directory.CreateDirectory(Folder);
                }

                string[] folders = FileName.Split(@"\".ToCharArray());
                string folderNew = Folder;
                for (int i = 0; i < folders.Length - 1; i++)
                {
                    folderNew = folderNew + @"\" + folders[i];
                    if (!Directory.Exists(folderNew))
                    {
                        Directory.CreateDirectory(folderNew);
                    }
                }
            }

            string completeFileName = Folder + "\\" + FileName;

            if (File.Exists(completeFileName))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:

                        InputOutputUtilities.DeleteFile(completeFileName);

                        break;

                    case FileExistsAction.DeleteOrAddIndex:

                        try
                        {
                            File.Delete(completeFileName);
                        }
                        catch (Exception)
                        {
                            int count = 1;
                            do
                            {
                                string str = Path.GetFileNameWithoutExtension(FileName);

                                string fileNameOnly = str + count.ToString() + Path.GetExtension(FileName);

                                completeFileName = Path.Combine(Folder, fileNameOnly);
                                count++;
                            }
                            while (File.Exists(completeFileName));
                        }

                        break;

                    case FileExistsAction.AddIndex:

                        int count2 = 1;
                        do
                        {
                            string str = Path.GetFileNameWithoutExtension(FileName);

                            string fileNameOnly = str + count2.ToString() + Path.GetExtension(FileName);

                            completeFileName = Path.Combine(Folder, fileNameOnly);
                            count2++;
                        }
                        while (File.Exists(completeFileName));

                        break;
                }
            }

            return completeFileName;
        }

        /// <summary>
        /// GetToolNameFolderName
        /// </summary>
        /// <returns></returns>
        public static string GetToolNameFolderName()
        {
            string folder = Resources.ApplicationData_ProductE89;
            return ConfigAppDomain.GetValue("ApplicationData_ProductE89", folder);
        }

        /// <summary>
        /// Gets the location of the given folder in the Folder path
        /// </summary>
        /// <param name="FolderName"></param>
        /// <param name="Folder"></param>
        /// <param name="fileExistsAction">None, DeleteIfExist, DeleteOrAddIndex, AddIndex</param>
        /// <returns></returns>
        public static string GetFolderNameInFolder(string FolderName, string Folder, FileExistsAction fileExistsAction)
        {
            string folderPath = Path.Combine(Folder, FolderName);
            if (!Directory.Exists(folderPath))
            {
                string[] folders = FolderName.Split(@"\".ToCharArray());
                string folderNew = Folder;
                for (int i = 0; i < folders.Length; i++)
                {
                    folderNew = folderNew + @"\" + folders[i];
                    if (!Directory.Exists(folderNew))
                    {
                        Directory.CreateDirectory(folderNew);
                    }
                }
            }

            return folderPath;
        }

        /// <summary>
        /// Gets the location of the given file in the product folder eg %AppData%\Tools4BIM
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="fileExistsAction">None, DeleteIfExist, DeleteOrAddIndex, AddIndex</param>
        /// <returns></returns>
        public static string GetFileNameInToolsFolder(string FileName, FileExistsAction fileExistsAction)
        {
            string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string prod = Resources.ApplicationData_ProductE89;
            string product = ConfigAppDomain.GetValue("ApplicationData_ProductE89", prod);
            string tools4revitFolder = Path.Combine(appData, product);
            
            if (!Directory.Exists(tools4revitFolder))
            {
                string[] folders = product.Split(@"\".ToCharArray());
                string folderNew = appData;
                for (int i = 0; i < folders.Length; i++)
                {
                    folderNew = folderNew + @"\" + folders[i];
                    if (!Directory.Exists(folderNew))
                    {
                        Directory.CreateDirectory(folderNew);
                    }
                }
            }

            string completeFileName = tools4revitFolder + "\\" + FileName;

            if (File.Exists(completeFileName))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:

                        InputOutputUtilities.DeleteFile(completeFileName);

                        break;

                    case FileExistsAction.DeleteOrAddIndex:

                        try
                        {
                            File.Delete(completeFileName);
                        }
                        catch (Exception)
                        {
                            int count = 1;
                            do
                            {
                                string str = Path.GetFileNameWithoutExtension(FileName);

                                string fileNameOnly = str + count.ToString() + Path.GetExtension(FileName);

                                completeFileName = Path.Combine(tools4revitFolder, fileNameOnly);
                                count++;
                            }
                            while (File.Exists(completeFileName));
                        }

                        break;

                    case FileExistsAction.AddIndex:

                        int count2 = 1;
                        do
                        {
                            string str = Path.GetFileNameWithoutExtension(FileName);

                            string fileNameOnly = str + count2.ToString() + Path.GetExtension(FileName);

                            completeFileName = Path.Combine(tools4revitFolder, fileNameOnly);
                            count2++;
                        }
                        while (File.Exists(completeFileName));

                        break;
                }
            }

            return completeFileName;
        }

        /// <summary>
        /// Serialize a object in xml format
        /// </summary>
        /// <param name="oSerializationObject">Object to be serialized</param>
        /// <param name="sFileName">Name of the file</param>
        public static void SerializeXml(object oSerializationObject, string sFileName)
        {
            string fileName = GetFileName(sFileName, true);
            Serializer.SerializeXml(oSerializationObject, fileName);
        }

        public static void SerializeXml(object oSerializationObject, string sFileName, string productFolder, string subProductFolder)
        {
            string productOrSubProductId = Path.Combine(productFolder, subProductFolder);
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            folder = Path.Combine(folder, productOrSubProductId);

            if (!Directory.Exists(folder))
            {
                string[] folders = productOrSubProductId.Split(@"\".ToCharArray());
                string folderNew = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                for (int i = 0; i < folders.Length; i++)
                {
                    folderNew = folderNew + @"\" + folders[i];
                    if (!Directory.Exists(folderNew))
                    {
                        Directory.CreateDirectory(folderNew);
                    }
                }
            }
            
            string fullPath = GetFullPath(folder, sFileName, FileExistsAction.Delete);
            
            Serializer.SerializeXml(oSerializationObject, fullPath);
        }

        /// <summary>
        /// Deletes the file from the application data folder
        /// </summary>
        /// <param name="sFileName">Name of the file</param>
        public static void DeleteFile(string sFileName)
        {
            InputOutputUtilities.DeleteFile(GetFileName(sFileName, true));
        }

        /// <summary>
        /// Desrializes an object from Xml to an object
        /// </summary>
        /// <param name="oSerializationClass">Object to be serialized</param>
        /// <param name="sFileName">Name of the file</param>
        /// <returns>An object of required class</returns>
        public static object DeserializeXml(Type oSerializationClass, string sFileName)
        {
            string fullPath = GetFileName(sFileName, false);

            if (File.Exists(fullPath))
            {
                return Serializer.DeserializeXml(oSerializationClass, fullPath, false, false);
            }

            return null;
        }

        public static object DeserializeXml(Type oSerializationClass, string sFileName, string productFolder, string subProductFolder)
        {
            string productOrSubProductId = Path.Combine(productFolder, subProductFolder);
            string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string folder = Path.Combine(appData, productOrSubProductId);
            string fullPath = GetFullPath(folder, sFileName, FileExistsAction.None);

            if (File.Exists(fullPath))
            {
                return Serializer.DeserializeXml(oSerializationClass, fullPath, false, false);
            }

            return null;
        }

        /// <summary>
        /// Gets the file path by product and subproduct information
        /// </summary>
        /// <param name="sFileName">Name of the file</param>
        /// <param name="productFolder"></param>
        /// <param name="subProductFolder"></param>
        /// <returns></returns>
        public static string GetFilePath(string sFileName, string productFolder, string subProductFolder)
        {
            string productOrSubProductId = Path.Combine(productFolder, subProductFolder);
            string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string folder = Path.Combine(appData, productOrSubProductId);

            return GetFullPath(folder, sFileName, FileExistsAction.None);
        }

        /// <summary>
        /// Get Full Path from file name and path respecting the file exists actions
        /// </summary>
        /// <returns></returns>
        public static string GetFullPath(string folder, string FileName, FileExistsAction fileExistsAction)
        {
            string fullPath = folder + "\\" + FileName;

            if (File.Exists(fullPath))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:

                        InputOutputUtilities.DeleteFile(fullPath);

                        break;

                    case FileExistsAction.DeleteOrAddIndex:

                        try
                        {
                            File.Delete(fullPath);
                        }
                        catch (Exception)
                        {
                            int count = 1;
                            do
                            {
                                string str = Path.GetFileNameWithoutExtension(FileName);
                                string fileNameOnly = str + count.ToString() + Path.GetExtension(FileName);
                                fullPath = Path.Combine(folder, fileNameOnly);
                                count++;
                            }
                            while (File.Exists(fullPath));
                        }

                        break;

                    case FileExistsAction.AddIndex:

                        int count2 = 1;
                        do
                        {
                            string str = Path.GetFileNameWithoutExtension(FileName);
                            string fileNameOnly = str + count2.ToString() + Path.GetExtension(FileName);
                            fullPath = Path.Combine(folder, fileNameOnly);
                            count2++;
                        }
                        while (File.Exists(fullPath));

                        break;
                }
            }

            return fullPath;
        }

        /// <summary>
        /// Check Write Permissions in Application Data Folder
        /// </summary>
        /// <returns></returns>
        public static bool CheckWritePermissionsInApplicationDataFolder()
        {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string folderPro = Path.Combine(Resources.ApplicationData_ProductE89, Resources.ApplicationData_SubProductE89);
            string tools4bim = Path.Combine(folder, folderPro);
            string fileName = tools4bim + "\\test_Permissions.txt";

            if (Directory.Exists(tools4bim))
            {
                try
                {
                    using (FileStream fs = new FileStream(fileName, FileMode.Create))
                    {
                        using (TextWriter tw = new StreamWriter(fs))
                        {
                            tw.WriteLine("some text");
                        }
                    }

                    File.Delete(fileName); 
                    return true;
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
              
            }
            else
            {
                fileName = folder + "\\test_Permissions.txt";
                try
                {

                    using (FileStream fs = new FileStream(fileName, FileMode.Create))
                    {
                        using (TextWriter tw = new StreamWriter(fs))
                        {
                            tw.WriteLine("sometext");
                        }
                    }

                    File.Delete(fileName); 
                    return true;
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        
        }

        /// <summary>
        /// Check Write Permissions in Application Data Folder
        /// </summary>
        /// <returns></returns>
        public static bool CheckWritePermissionsInApplicationDataFolder(string folder)
        {

            string fileName = folder + "\\test_Permissions.txt";

            if (Directory.Exists(folder))
            {
                try
                {
                    using (FileStream fs = new FileStream(fileName, FileMode.Create))
                    {
                        using (TextWriter tw = new StreamWriter(fs))
                        {
                            tw.WriteLine("some text");
                        }
                    }

                    File.Delete(fileName); 
                    return true;
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }

            }
           
            return true;
        }

        public static object DeserializeXml(Type oSerializationClass, string sFileName, bool catchExceptions)
        {
            try
            {
                string fullPath = GetFileName(sFileName, false);

                if (File.Exists(fullPath))
                {
                    return Serializer.DeserializeXml(oSerializationClass, fullPath, !catchExceptions, false);
                }

                return null;
            }
            catch (Exception)
            {
                if (!catchExceptions)
                {
                    throw;
                }

                return null;
            }
        }

        public static object DeserializeXmlFromPath(Type oSerializationClass, string fullPath, bool useCanDeserializeToCheck =false)
        {
            if (File.Exists(fullPath))
            {
                return Serializer.DeserializeXml(oSerializationClass, fullPath, false, useCanDeserializeToCheck);
            }

            return null;
        }

        public static string GetFilePath(string sFileName)
        {
            return GetFileName(sFileName, false);
        }

        public static void RenameFile(string pathOld, string pathNew)
        {
            try
            {
                string oldName = GetFileName(pathOld, false);
             
                string newName = GetFileName(pathNew, false);

                File.Copy(oldName, newName, true);
                File.Delete(oldName);
            }
            catch (Exception)
            {
            }
        }

        public static void SerializeXmlWithPath(object oSerializationObject, string fullPath)
        {
            Serializer.SerializeXml(oSerializationObject, fullPath);
        }

        public static string GetFolderPath(string productFolder, string subProductFolder)
        {
            string productOrSubProductId = Path.Combine(productFolder, subProductFolder);
            string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
           return  Path.Combine(appData, productOrSubProductId);

        }

        public static void DeleteFileByFullPath(string fullPath)
        {
            try
            {
                File.Delete(fullPath);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copy file to isolated storage
        /// </summary>
        /// <param name="sourceFullFileName"></param>
        /// <returns></returns>
        public static string CopyFile2IsolatedStorage(string sourceFullFileName, string destinationFileName)
        {
            string destinationFullFileName = ApplicationData.GetFileName(destinationFileName, FileExistsAction.Delete);

            try
            {
                File.Copy(sourceFullFileName, destinationFullFileName);
                return destinationFullFileName;
            }
            catch
            {
            }

            return string.Empty;
        }

        /// <summary>
        /// Set Library Paths
        /// </summary>
        /// <returns></returns>
        public static void SetLibraryPaths(UIControlledApplication application, string displayName, string libraryPath)
        {
            RemoveFromLibraryPath(application, displayName);
            IDictionary<string, string> libraryPaths = application.ControlledApplication.GetLibraryPaths();
            displayName = "T4B " + displayName;

            foreach (KeyValuePair<string, string> item in libraryPaths)
            {
                if (item.Key.Equals(displayName))
                {
                    if (!item.Value.Equals(libraryPath))
                    {
                        libraryPaths.Remove(item);
                        libraryPaths.Add(displayName, libraryPath);
                        application.ControlledApplication.SetLibraryPaths(libraryPaths);
                    }
                    return;
                }
            }

            libraryPaths.Add(displayName, libraryPath);
            application.ControlledApplication.SetLibraryPaths(libraryPaths);
        }

        public static void RemoveLibraryPath(UIControlledApplication application, string displayName, string libraryPath)
        {
            RemoveFromLibraryPath(application, displayName);
        }

        /// <summary>
        /// RemoveFromLibraryPath
        /// </summary>
        /// <param name="application"></param>
        /// <param name="displayName"></param>
        /// <returns></returns>
        public static void RemoveFromLibraryPath(UIControlledApplication application, string displayName)
        {
            try
            {
                IDictionary<string, string> libraryPaths = application.ControlledApplication.GetLibraryPaths();
                string prefixedName = "T4B " + displayName;
                bool found = false;

                if (libraryPaths.ContainsKey(displayName))
                {
                    libraryPaths.Remove(displayName);
                    found = true;
                }

                if (libraryPaths.ContainsKey(prefixedName))
                {
                    libraryPaths.Remove(prefixedName);
                    found = true;
                }

                prefixedName = "T4R " + displayName;
                if (libraryPaths.ContainsKey(prefixedName))
                {
                    libraryPaths.Remove(prefixedName);
                    found = true;
                }

                if (found)
                {
                    application.ControlledApplication.SetLibraryPaths(libraryPaths);
                }
            }
            catch
            {
            }
        }

        public enum FileExistsAction
        {
            None, Delete, DeleteOrAddIndex, AddIndex
        }
    }

    public class ConfigAppDomain
    {
        public static string GetComponentLibaryPathToMetricOrImperial()
        {
            
            return GetValue("PelreLiaRevitBidExtentionsE89.LibraryPathFull", "");
        }

        public static void SetComponentLibaryPath(string path)
        {
                    
            try
            {
                          
                 SetValue("PelreLiaRevitBidExtentionsE89.LibraryPath", path);
            }
            catch
            {
            } 
        }
        

        public static string GetComponentLibaryPath()
        {
           
            return GetValue("PelreLiaRevitBidExtentionsE89.LibraryPath", "");
        }

        public static void SetComponentLibaryPathDomain(string path)
        {
                    
            try
            {
                          
                 SetValue("IxveDex.Domain.LibraryPath", path);
            }
            catch
            {
            } 
        }

        public static string GetComponentLibaryPathDomain()
        {
            try
            {
                return GetValue("IxveDex.Domain.LibraryPath", "");
            }
            catch
            {
            }

            return "";
        }

        public static string GetComponentDataFolderPathDomain()
        {
            try
            {
                return GetValue("Ac.Domain.DataFolderPath", "");
            }
            catch
            {
            }

            return "";
        }
        
        public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";
        public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";
        public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";
        public static void SetValue(string code, string value)
        {
            try
            {
                AppDomain.CurrentDomain.SetData(code, value);
            }
            catch
            {
            }  
        }

        public static string GetValue(string code, string defaultValue)
        {
            try
            {
                object value = AppDomain.CurrentDomain.GetData(code);

                if (value != null)
                {
                    return value.ToString();
                }
                else
                {
                    return defaultValue;
                }
            }
            catch
            {
            }

            return defaultValue;
        }

        public static bool IsSmartDocumentation()
        {
            if (GetValue("ApplicationData_SubProductE89", "") == "DOCUMENTATION")
            {
                return true;
            }

            if (GetValue("ApplicationData_SubProductE89CLT", "") == "DOCUMENTATION")
            {
                return true;
            }

            return false;
        }

        public static bool IsWoodFramingClt()
        {
            if (GetValue("ApplicationData_SubProductE89", "") == "CLT" || GetValue("ApplicationData_SubProductE89", "") == "OAK")
            {
                return true;
            }

            return false;
        }

        public static bool IsWoodFramingCltOrSmartDocumentation()
        {
            if (IsWoodFramingClt())
            {
                return true;
            }

            if (IsSmartDocumentation())
            {
                return true;
            }

            return false;
        }

        ///<summary>
        /// Initialize Card Domain to look and feel
        ///</summary>
        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductE89, string ApplicationData_SubProductE89, string HelpURL)
        {

            try
            {
                SetValue("PelreLiaRevitBidExtentionsE89.LocalizationLanguage", LocalizationLanguage);
                SetValue("PelreLiaRevitBidExtentionsE89.HelpURL", HelpURL);
                SetValue("ApplicationData_ProductE89", ApplicationData_ProductE89);
                SetValue("ApplicationData_SubProductE89", ApplicationData_SubProductE89);
                IxveDex.ProgressBar.Progress.HideCancelButton();
                SetValue("PelreLiaRevitBidExtentionsE89.ActiveFunction", "");
            }
            catch (Exception ex)
            {
#if (DEBUG)
                System.Diagnostics.Debug.WriteLine(ex);
#endif
            }

        }

        ///<summary>
        /// Initialize Card Domain to look and feel
        ///</summary>
        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductE89, string ApplicationData_SubProductE89, string HelpURL, string ComponentDisplayName)
        {
            InitAppDomain(LocalizationLanguage, ApplicationData_ProductE89, ApplicationData_SubProductE89, HelpURL);
            SetComponentDisplayName(ComponentDisplayName);

        }

        /// <summary>
        /// Set component DisplayName for BEFORE Config.ini available
        /// </summary>
        /// <param name="ComponentDisplayName">Name for component</param>
        public static void SetComponentDisplayName(string ComponentDisplayName)
        {
            SetValue("PelreLiaRevitBidExtentionsE89.ComponentDisplayName", ComponentDisplayName);

        }

        /// <summary>
        /// Set component name
        /// </summary>
        /// <param name="componentName"></param>
        public static void SetComponentName(string componentName)
        {
            SetValue("PelreLiaRevitBidExtentionsE89.ComponentName", componentName);
        }

        /// <summary>
        /// Get component DisplayName for BEFORE Config.ini available
        /// </summary>
        /// <returns></returns>
        public static string GetComponentDisplayName()
        {
            return GetValue("PelreLiaRevitBidExtentionsE89.ComponentDisplayName", "");
        }

        public static void SetActiveFunction(string value)
        {
            SetValue("PelreLiaRevitBidExtentionsE89.ActiveFunction", value);
        }

        public static string GetActiveFunction()
        {
            return GetValue("PelreLiaRevitBidExtentionsE89.ActiveFunction", "");
        }

        /// <summary>
        /// Get component name
        /// </summary>
        /// <returns></returns>
        public static string GetComponentName()
        {
            return GetValue("PelreLiaRevitBidExtentionsE89.ComponentName", "tools4revit");
        }

        public static void SetDisplayVersion(string displayVersion)
        {
            SetValue("PelreLiaRevitBidExtentionsE89.DisplayVersion", displayVersion);
        }

        public static string GetDisplayVersion()
        {
            return GetValue("PelreLiaRevitBidExtentionsE89.DisplayVersion", "");
        }

        public static void SetComponentProgramDataForlder(string programDataForlder)
        {
            SetValue("PelreLiaRevitBidExtentionsE89.ProgramDataForlder", programDataForlder);
        }

        public static string GetComponentProgramDataForlder()
        {
            return GetValue("PelreLiaRevitBidExtentionsE89.ProgramDataForlder", "");
        }
        
        /// <summary>
        /// Opens the help URL stored in the application domain
        /// </summary>
        public static void ShowHelp()
        {
            try
            {
                string helpUrl = GetHelpUrl();
                if (!string.IsNullOrEmpty(helpUrl))
                {
                    Ac.Gui.Controls.HttpLinkLauncher.OpenLink(helpUrl);
                }
            }
            catch (Exception ex)
            {
#if (DEBUG)
                System.Diagnostics.Debug.WriteLine(ex);
#endif
            }
        }

        public static string GetHelpUrl(string defaultValue = "")
        {
            return GetValue("PelreLiaRevitBidExtentionsE89.HelpURL", defaultValue);
        }

        public static void SetComponentLibraryUnitType(string unitType)
        {

            try
            {

                SetValue("Ac.RevitTRME.Extentions.LibraryUnitType", unitType);
            }
            catch
            {
            }
        }

        public static string GetComponentLibraryUnitType()
        {
            try
            {
                return GetValue("Ac.RevitTRME.Extentions.LibraryUnitType", "");
            }
            catch
            {
            }

            return "";
        }

        public static string GetHelpAdress(Ac.Products.Component component)
        {
            try
            {
                Ac.Products.Parameter p = component.Parameters.Find
                    (x => x.Key == "AppGuid");

                if (p != null && !string.IsNullOrWhiteSpace(p.Value))
                {
                    string key = p.Value + "HelpUrl";
                    
                    string url = GetValue(key, "");
                    if (!string.IsNullOrWhiteSpace(url))
                    {
                        return url;
                    }
                }
            }
            catch
            {
            }

            return string.Empty;
        }

        public static void SetDesiredLanguage(string twoLetterIsoLanguage)
        {
            if (string.IsNullOrWhiteSpace(twoLetterIsoLanguage))
            {
                twoLetterIsoLanguage = "en";
            }
            SetValue(DesiredLanguageDomainKey, twoLetterIsoLanguage);
        }

        public static string GetDesiredLanguage(string defaultValue = "en")
        {
            return GetValue(DesiredLanguageDomainKey, defaultValue);
        }

        public static string GetDockVendorDomainValue(string defaultValue)
        {
            return GetValue(SmartDockVendorDomainKey, defaultValue);
        }

        public static string GetPanelNameBySmartDock()
        {
            return GetValue(SmartDockVendorPanelNameDomainKey, "TOOLS 4 BIM");
        }

        public static void SetProductBrand(string productBrand)
        {

            try
            {

                SetValue("PelreLiaRevitBidExtentionsE89.ProductBrand", productBrand);
            }
            catch
            {
            }
        }

        public static string GetProductBrand()
        {
            try
            {
                return GetValue("PelreLiaRevitBidExtentionsE89.ProductBrand", "None");
            }
            catch
            {
            }

            return "None";
        }
                
    }
    
}
