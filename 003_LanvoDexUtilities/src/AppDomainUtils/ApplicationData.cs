/*
 * Builds file and folder paths under the user's roaming application-data folder. Each path is made
 * from a product folder and a sub-product folder, read from AppDomain slots through
 * ConfigAppDomain with resource strings as the fallback, and missing folders are created along the
 * way. GetFileName and GetFullPath decide what happens when the target file already exists: keep
 * its path, delete it, or pick a free name by inserting 1, 2, 3… before the extension. The XML
 * save, load and delete helpers get their path from these builders before handing it to
 * Serializer. Other helpers test write access with a probe file, rewrite a file while carrying
 * over its timestamps, and add or drop entries in the Revit application's library-path map.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LanvoDex.Utilities.InputOutput;
using LanvoDex.Utilities.SerializationUtils;
using LanvoDex.Utilities.Strings;

namespace LanvoDex.Utilities.AppDomainUtils
{
    /// <summary>
    /// Met à jour le dossier des applications à la base de cette distribution en cours
    /// </summary>
    public class ApplicationData
    {
        /// <summary>
        /// How GetFileName and GetFullPath treat a file that already exists at the built path. None
        /// returns that path unchanged. Delete removes the file. DeleteOrAddIndex tries File.Delete
        /// and, only if that throws, switches to the first free indexed name. AddIndex never
        /// deletes and always switches to an indexed name.
        /// </summary>
        public enum FileExistsAction
        {
            None = 0,
            Delete = 1,
            DeleteOrAddIndex = 2,
            AddIndex = 3,
        }

        #region region methodes statiques

        /// <summary>
        /// Maps true to FileExistsAction.Delete and false to None, so passing false never touches
        /// an existing file; folders are still created.
        /// </summary>
        public static string GetFileName(string FileName, bool DeleteIfExist)
        {
            return GetFileName(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
        }


        /// <summary>
        /// Uses the same bool mapping, but the file goes under the product folder alone, with no
        /// sub-product level.
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName, bool DeleteIfExist)
        {
            return GetFileNameInToolsFolder(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
        }

        public static string GetApplicationDataAndToolFolder()
        {
            string sDocumentFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

            string initialFolderName = Properties.Resources.ApplicationData_ProductE32;
            string initialSubFolderName = Properties.Resources.ApplicationData_SubProductE32;


            string sProductFolder = ConfigAppDomain.GetValue("ApplicationData_ProductE32", initialFolderName);
            string sSousProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductE32", initialSubFolderName);
            // A value in the _HACK slot wins over both the resource string and the normal
            // sub-product slot; when that slot is unset, the value from the line above is kept.
            sSousProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductE32_HACK", sSousProductFolder);

            string sPath1 = System.IO.Path.Combine(sProductFolder, sSousProductFolder);
            string sPath = System.IO.Path.Combine(sDocumentFolder, sPath1);

            return sPath;
        }
        /// <summary>
        /// Creates the folder by default, whereas the toolName overload below defaults to not
        /// creating it.
        /// </summary>
        public static string GetFolderInApplicationDataAndToolFolder(string folderName, bool createIfNotExist = true)
        {
            var appDataFolder = GetApplicationDataAndToolFolder();
            string sPath = System.IO.Path.Combine(appDataFolder, folderName);


            if (createIfNotExist &&
                !InputOutputUtilities.DirectoryExists(sPath))
            {
                InputOutputUtilities.CreateDirectory(sPath);
            }


            return sPath;
        }
        /// <summary>
        /// toolName takes the place of the sub-product folder outright, so neither the configured
        /// sub-product nor the _HACK override affects this path.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string toolName, bool createIfNotExist = false)
        {
            string sDocumentFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

            string initialFolderName = Properties.Resources.ApplicationData_ProductE32;


            string sProductFolder = ConfigAppDomain.GetValue("ApplicationData_ProductE32", initialFolderName);
            string sSousProductFolder = toolName;
            string sPath1 = System.IO.Path.Combine(sProductFolder, sSousProductFolder);
            string sPath = System.IO.Path.Combine(sDocumentFolder, sPath1);

            if (createIfNotExist &&
                !InputOutputUtilities.DirectoryExists(sPath))
            {
                InputOutputUtilities.CreateDirectory(sPath);
            }


            return sPath;
        }

        /// <summary>
        /// Both folder names are used exactly as given, with no AppDomain lookup and no folder
        /// creation.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string t4rName, string toolWithVersionName)
        {

            return System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), t4rName, toolWithVersionName);
        }

        /// <summary>
        /// Returns AppData\product only, without creating it.
        /// </summary>
        public static string GetApplicationData()
        {
            string sDocumentFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string initialFolderName = Properties.Resources.ApplicationData_ProductE32;
            string sProductFolder = ConfigAppDomain.GetValue("ApplicationData_ProductE32", initialFolderName);
            return System.IO.Path.Combine(sDocumentFolder, sProductFolder);
        }

        /// <summary>
        /// renvoie le chemin d'accès au fichier dans le dossier de l'applicatif "Application Data"
        ///  si FileName = "aaaa\bbb\cce.txt"
        ///  ce sera le fichier Application Data\Produit\SousProduit\aaaa\bbb\cce.txt
        ///  dont le dossier sera crée si besoin
        /// </summary>
        public static string GetFileName(string FileName, FileExistsAction fileExistsAction)
        {
            // FileName is replaced by the result of StringUtils.PrepareFileName before any path is
            // built. The indexed names further down are also derived from this result.
            FileName = StringUtils.PrepareFileName(FileName);

            string sDocumentFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

            string initialFolderName = Properties.Resources.ApplicationData_ProductE32;
            string initialSubFolderName = Properties.Resources.ApplicationData_SubProductE32;

            string sProductFolder = ConfigAppDomain.GetValue("ApplicationData_ProductE32", initialFolderName);
            string sSousProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductE32", initialSubFolderName);
            // For the CLT, OAK and DOCUMENTATION sub-products, as tested in ConfigAppDomain, the
            // folder comes from the StaticFolder slot. Its fallback is the resource string, not
            // the value read on the line above.
            if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
            {
                sSousProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductE32StaticFolder", initialSubFolderName);
            }
            // The _HACK slot is applied last, so it overrides both the normal and the static
            // sub-product folder.
            sSousProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductE32_HACK", sSousProductFolder);

            string toolsApplicationDataPath = Path.Combine(sProductFolder, sSousProductFolder);

            // FileName may carry sub-folders. With product "P", sub-product "S" and FileName
            // "logs\run.xml", filePath is P\S\logs\run.xml; the next lines split it into "run.xml"
            // and P\S\logs.
            string filePath = System.IO.Path.Combine(toolsApplicationDataPath, FileName);

            string fileNameOnly = System.IO.Path.GetFileName(filePath);

            var folderPath = System.IO.Path.GetDirectoryName(filePath);

            string folderFullPath = System.IO.Path.Combine(sDocumentFolder, folderPath);

            if (!System.IO.Directory.Exists(folderFullPath))
            {
                // The relative folder is split on backslashes and each level is appended under
                // AppData in turn; only the levels that are missing get created.
                string[] sDossiers = folderPath.Split('\\');

                string sPath1 = sDocumentFolder;

                for (int i = 0; i < sDossiers.Length; i++)
                {
                    sPath1 = System.IO.Path.Combine(sPath1, sDossiers[i]);


                    if (!System.IO.Directory.Exists(sPath1))
                    {
                        System.IO.Directory.CreateDirectory(sPath1);
                    }
                }
            }



            // Joined with a literal backslash; folderFullPath is the folder that was just ensured
            // above.
            string sPath = folderFullPath + "\\" + fileNameOnly;


            // With FileExistsAction.None, an existing file falls through and its own path is
            // returned.
            if (System.IO.File.Exists(sPath))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(sPath);
                        break;
                    // File.Delete throws, for example, when the file is open elsewhere or
                    // read-only; only in that case is an indexed name searched for. Example: if
                    // run.xml cannot be deleted and run1.xml exists, the loop tries run1.xml, then
                    // run2.xml, and returns run2.xml if it is free.
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(sPath);
                        }
                        catch (Exception)
                        {
                            int iAdd = 1;
                            do
                            {
                                // GetFileNameWithoutExtension drops any folders carried by
                                // FileName, so the indexed file lands in folderFullPath beside the
                                // original.
                                string sNewFileName = System.IO.Path.GetFileNameWithoutExtension(FileName) + iAdd.ToString() + System.IO.Path.GetExtension(FileName);

                                sPath = System.IO.Path.Combine(folderFullPath, sNewFileName);

                                iAdd++;
                            }
                            while (System.IO.File.Exists(sPath));
                        }
                        break;
                    // Numbering starts at 1, so the returned name always carries a number, and the
                    // existing file keeps its own name untouched.
                    case FileExistsAction.AddIndex:
                        {
                            int iAdd = 1;
                            do
                            {
                                string sNewFileName = System.IO.Path.GetFileNameWithoutExtension(FileName) + iAdd.ToString() + System.IO.Path.GetExtension(FileName);

                                sPath = System.IO.Path.Combine(folderFullPath, sNewFileName);

                                iAdd++;
                            }
                            while (System.IO.File.Exists(sPath));
                        }
                        break;
                }
            }


            return sPath;
        }


        /// <summary>
        /// renvoie le chemin d'accès au fichier dans le dossier donné en parametre "Documents and Settings\nom_utilisateur\Local Settings\Application Data"
        /// si FileName = "aaaa\bbb\cce.txt"
        /// ce sera le fichier Documents and Settings\nom_utilisateur\Local Settings\Application Data\aaaa\bbb\cce.txt
        /// qui sera crée si besoin
        /// </summary>
        public static string GetFileNameInUserLocal(string Folder, string FileName, FileExistsAction fileExistsAction)
        {
            // Unlike GetFileName, this uses the local (non-roaming) AppData folder. An existing
            // file is deleted or indexed as in GetFullPath.
            string sDocumentFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);

            string folderFullPath = System.IO.Path.Combine(sDocumentFolder, Folder);

            if (!System.IO.Directory.Exists(folderFullPath))
            {
                // Folder is split on backslashes and each missing level is created under
                // LocalApplicationData. Sub-folders inside FileName are not created by this
                // method.
                string[] sDossiers = Folder.Split('\\');

                string sPath1 = sDocumentFolder;

                for (int i = 0; i < sDossiers.Length; i++)
                {
                    sPath1 = sPath1 + "\\" + sDossiers[i];

                    if (!System.IO.Directory.Exists(sPath1))
                    {
                        System.IO.Directory.CreateDirectory(sPath1);
                    }
                }
            }

            return GetFullPath(folderFullPath, FileName, fileExistsAction);
        }



        /// <summary>
        ///  renvoie le chemin d'accès au fichier dans le dossier donné en parametre
        /// </summary>
        public static string GetFileNameInFolder(string FileName, string Folder, FileExistsAction fileExistsAction)
        {
            // Intermediate folders are built from the directory part of FileName under Folder, and
            // only when that folder is missing. A FileName with no directory part gives an empty
            // string here, so only Folder itself is made.
            if (!System.IO.Directory.Exists(System.IO.Path.Combine(Folder, System.IO.Path.GetDirectoryName(FileName))))
            {
                // Example: with Folder "D:\data" and FileName "a\b\c.txt", D:\data\a and then
                // D:\data\a\b are created if missing.
                string folder = System.IO.Path.GetDirectoryName(FileName);
                string[] sDossiers = folder.Split('\\');

                string sPath1 = Folder;

                for (int i = 0; i < sDossiers.Length; i++)
                {
                    sPath1 = sPath1 + "\\" + sDossiers[i];

                    if (!System.IO.Directory.Exists(sPath1))
                    {
                        System.IO.Directory.CreateDirectory(sPath1);
                    }
                }
            }

            // GetFullPath joins Folder and FileName directly, so any sub-folders of FileName must
            // already exist, as ensured above.
            return GetFullPath(Folder, FileName, fileExistsAction);
        }

        /// <summary>
        /// Returns just the configured product folder name, not a full path.
        /// </summary>
        public static string GetToolNameFolderName()
        {
            string initialFolderName = Properties.Resources.ApplicationData_ProductE32;
            return ConfigAppDomain.GetValue("ApplicationData_ProductE32", initialFolderName);
        }


        /// <summary>
        /// Creates each missing level of FolderName under Folder, one at a time, and returns Folder
        /// combined with FolderName.
        /// </summary>
        public static string GetFolderNameInFolder(string FolderName, string Folder, FileExistsAction fileExistsAction)
        {
            string sDocumentFolder = System.IO.Path.Combine(Folder, FolderName);

            if (!System.IO.Directory.Exists(sDocumentFolder))
            {
                string[] sDossiers = FolderName.Split('\\');

                string sPath1 = Folder;

                for (int i = 0; i < sDossiers.Length; i++)
                {
                    sPath1 = sPath1 + "\\" + sDossiers[i];

                    if (!System.IO.Directory.Exists(sPath1))
                    {
                        System.IO.Directory.CreateDirectory(sPath1);
                    }
                }
            }


            return sDocumentFolder;
        }


        /// <summary>
        /// sauvegarde dans le dossier partagé Tools4REvit
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName, FileExistsAction fileExistsAction)
        {
            // Builds AppData\product, with no sub-product level, and creates its levels if
            // missing. Sub-folders carried by FileName are not created here.
            string sDocumentFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

            string initialFolderName = Properties.Resources.ApplicationData_ProductE32;

            string sProductFolder = ConfigAppDomain.GetValue("ApplicationData_ProductE32", initialFolderName);


            string folderFullPath = System.IO.Path.Combine(sDocumentFolder, sProductFolder);
            if (!System.IO.Directory.Exists(folderFullPath))
            {
                string[] sDossiers = sProductFolder.Split('\\');

                string sPath1 = sDocumentFolder;

                for (int i = 0; i < sDossiers.Length; i++)
                {
                    sPath1 = sPath1 + "\\" + sDossiers[i];

                    if (!System.IO.Directory.Exists(sPath1))
                    {
                        System.IO.Directory.CreateDirectory(sPath1);
                    }
                }
            }

            return GetFullPath(folderFullPath, FileName, fileExistsAction);
        }







        /// <summary>
        /// sauvegarde le fichier aux bons endroits
        /// </summary>
        public static void SerializeXml(object oSerializationObject, string sFileName)
        {
            // Passing true maps to Delete, so an existing file is removed and missing folders are
            // created before Serializer writes.
            string sPath = GetFileName(sFileName, true);

            Serializer.SerializeXml(oSerializationObject, sPath);
        }


        /// <summary>
        /// sauvegarde le fichier aux bons endroits
        /// </summary>
        public static void SerializeXml(object oSerializationObject, string sFileName, string productFolder, string subProductFolder)
        {
            // The folders come from the arguments and bypass the AppDomain slots. They are created
            // level by level, and any existing target file is deleted through GetFullPath.
            string tempPath = System.IO.Path.Combine(productFolder, subProductFolder);
            string sDocumentFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

            string folderFullPath = System.IO.Path.Combine(sDocumentFolder, tempPath);

            if (!System.IO.Directory.Exists(folderFullPath))
            {
                string[] sDossiers = tempPath.Split('\\');

                string sPath1 = sDocumentFolder;

                for (int i = 0; i < sDossiers.Length; i++)
                {
                    sPath1 = sPath1 + "\\" + sDossiers[i];

                    if (!System.IO.Directory.Exists(sPath1))
                    {
                        System.IO.Directory.CreateDirectory(sPath1);
                    }
                }
            }

            string fullFilePath = GetFullPath(folderFullPath, sFileName, FileExistsAction.Delete);

            Serializer.SerializeXml(oSerializationObject, fullFilePath);
        }

        /// <summary>
        /// Supprime les fichiers aux bons endroits
        /// </summary>
        public static void DeleteFile(string sFileName)
        {

            // GetFileName creates the folders on the path even when there is no file to delete.
            InputOutputUtilities.DeleteFile(GetFileName(sFileName, true));

        }


        /// <summary>
        /// désérialie le fichier depuis le bon endroit
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName)
        {
            // Passing false leaves an existing file alone, but missing folders are still created
            // as a side effect of this read. A null return means the file was absent.
            string sPath = GetFileName(sFileName, false);

            if (System.IO.File.Exists(sPath))
            {
                // The fourth argument is the one DeserializeXmlFromPath fills from
                // useCanDeserializeToCheck, so this read skips that check.
                return Serializer.DeserializeXml(oSerializationClass, sPath, false, false);
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// Unlike the overload above, this one creates no folders. It reads the file if it exists
        /// and otherwise returns null.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName, string productFolder, string subProductFolder)
        {
            string tempPath = System.IO.Path.Combine(productFolder, subProductFolder);
            string fullFilePath = GetFullPath(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), tempPath), sFileName, FileExistsAction.None);

            if (System.IO.File.Exists(fullFilePath))
            {
                return Serializer.DeserializeXml(oSerializationClass, fullFilePath, false, false);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Computes the path only: no folders are created and no existing file is touched.
        /// </summary>
        public static string GetFilePath(string sFileName, string productFolder, string subProductFolder)
        {
            string tempPath = System.IO.Path.Combine(productFolder, subProductFolder);
            return GetFullPath(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), tempPath), sFileName, FileExistsAction.None);
        }

        /// <summary>
        /// Shared resolver used by most of the path builders. FileName may include sub-folders, and
        /// these are kept when an indexed name is picked. Example: folder "D:\d", FileName
        /// "x\r.xml", AppData action AddIndex with r.xml and r1.xml present returns D:\d\x\r2.xml.
        /// </summary>
        public static string GetFullPath(string folder, string FileName, FileExistsAction fileExistsAction)
        {
            // Joined with a literal backslash; folder is expected without a trailing separator.
            string sPath = folder + "\\" + FileName;

            if (System.IO.File.Exists(sPath))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(sPath);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(sPath);
                        }
                        catch (Exception)
                        {
                            int iAdd = 1;
                            do
                            {
                                string sNewFileName = System.IO.Path.GetFileNameWithoutExtension(FileName) + iAdd.ToString() + System.IO.Path.GetExtension(FileName);

                                // Combine re-inserts FileName's directory part between folder and
                                // the new name, since sNewFileName holds only the bare name.
                                sPath = System.IO.Path.Combine(folder, System.IO.Path.GetDirectoryName(FileName), sNewFileName);

                                iAdd++;
                            }
                            while (System.IO.File.Exists(sPath));
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        {
                            int iAdd = 1;
                            do
                            {
                                string sNewFileName = System.IO.Path.GetFileNameWithoutExtension(FileName) + iAdd.ToString() + System.IO.Path.GetExtension(FileName);

                                sPath = System.IO.Path.Combine(folder, System.IO.Path.GetDirectoryName(FileName), sNewFileName);

                                iAdd++;
                            }
                            while (System.IO.File.Exists(sPath));
                        }
                        break;
                }
            }


            return sPath;
        }

        public static bool CheckWritePermissionsInApplicationDataFolder()
        {
            string sDocumentFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

            // Resolves the folder with the same slot order as GetFileName: the static or normal
            // sub-product first, then the _HACK override.
            string sSousProductFolder = ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation()
                ? ConfigAppDomain.GetValue("ApplicationData_SubProductE32StaticFolder", Properties.Resources.ApplicationData_SubProductE32)
                : ConfigAppDomain.GetValue("ApplicationData_SubProductE32", Properties.Resources.ApplicationData_SubProductE32);
            string sPath1 = System.IO.Path.Combine(ConfigAppDomain.GetValue("ApplicationData_ProductE32", Properties.Resources.ApplicationData_ProductE32),
                                        ConfigAppDomain.GetValue("ApplicationData_SubProductE32_HACK", sSousProductFolder));
            string sPath = System.IO.Path.Combine(sDocumentFolder, sPath1);

            // Tests the folder that GetFileName writes to, with the same overrides from the AppDomain.
            string sFileName = sPath + "\\test_Permissions.txt";

            // If the configured folder does not exist, the probe is written in the AppData root
            // instead.
            if (System.IO.Directory.Exists(sPath))
            {
                try
                {
                    // FileMode.Create overwrites any existing probe file. Writing, closing and
                    // deleting all sit inside the try, so a failure at any step returns false.
                    using (FileStream fileStream = new FileStream(sFileName, FileMode.Create))
                    {
                        using (TextWriter Write = new System.IO.StreamWriter(fileStream))
                        {
                            Write.WriteLine("some text");
                        }
                    }
                    File.Delete(sFileName);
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
                // Fallback probe in the bare AppData folder; every exception again yields false.
                sFileName = sDocumentFolder + "\\test_Permissions.txt";

                try
                {
                    using (FileStream fileStream = new FileStream(sFileName, FileMode.Create))
                    {
                        using (TextWriter Write = new System.IO.StreamWriter(fileStream))
                        {
                            Write.WriteLine("sometext");
                        }
                    }
                    File.Delete(sFileName);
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

        /// <summary>
        /// Probes the given folder. A folder that does not exist returns true without any write
        /// being attempted.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder(string folder)
        {
            string sFileName = folder + "\\test_Permissions.txt";

            if (System.IO.Directory.Exists(folder))
            {
                try
                {
                    using (FileStream fileStream = new FileStream(sFileName, FileMode.Create))
                    {
                        using (TextWriter Write = new System.IO.StreamWriter(fileStream))
                        {
                            Write.WriteLine("some text");
                        }
                    }
                    File.Delete(sFileName);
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
                return true;
            }

            return true;
        }


        /// <summary>
        /// désérialie le fichier depuis le bon endroit
        /// Peut vérifier si les opération sont possibles
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName, bool catchExceptions)
        {
            // With catchExceptions false, an exception reaches the caller; else null is returned.
            try
            {
                // Exceptions raised while GetFileName builds the path, including folder creation,
                // are handled by the same catch.
                string sPath = GetFileName(sFileName, false);

                if (System.IO.File.Exists(sPath))
                {

                    return Serializer.DeserializeXml(oSerializationClass, sPath, false, false);

                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                if (!catchExceptions)
                    throw;
                return null;
            }


        }

        /// <summary>
        /// Deserialise a xml file
        /// </summary>
        /// <param name="oSerializationClass">class</param>
        /// <param name="fullPath">Full Path</param>
        /// <param name="useCanDeserializeToCheck">Use CanDeserializeTo to check if the file can be deserialized in the specified class. 
        /// in some case, the deserialization okay for wrong classes. You can use this technique to check 
        /// </param>
        public static object DeserializeXmlFromPath(Type oSerializationClass, string fullPath
            , bool useCanDeserializeToCheck = false)
        {
            // Uses the path exactly as given and creates no folders; a null return means the file
            // was absent.
            if (File.Exists(fullPath))
            {

                return Serializer.DeserializeXml(oSerializationClass, fullPath, false, useCanDeserializeToCheck);

            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// is available without eror permission message
        /// </summary>
        public static string GetFilePath(string sFileName)
        {
            return GetFileName(sFileName, false);
        }


        /// <summary>
        /// Copy a file in ApplicationData
        /// </summary>
        public static void RenameFile(string pathOld, string pathNew)
        {
            try
            {
                // The destination is overwritten by the copy. Every failure, including a missing
                // source, is silently ignored and leaves the source and the destination in place.
                string fullSourcePath = GetFileName(pathOld, false);
                string destinationPath = GetFileName(pathNew, false);


                System.IO.File.Copy(fullSourcePath, destinationPath, true);

                // Deletion comes after the copy, so a copy that fails never loses the source.
                System.IO.File.Delete(fullSourcePath);
            }
            catch (Exception)
            {

            }
        }


        /// <summary>
        /// serialize xml in fullPath (no control no date preservation) 
        /// </summary>
        public static void SerializeXmlWithPath(object oSerializationObject, string fullPath)
        {
            // Writes straight to fullPath, with no folder creation and no handling of an existing
            // file.
            Serializer.SerializeXml(oSerializationObject, fullPath);
        }

        /// <summary>
        /// serialize xml in fullPath (no control) 
        /// but in this case keep creation date and modification date
        /// </summary>
        public static void SerializeXmlWithPreservedDates(object oSerializationObject, string fullPath)
        {
            if (File.Exists(fullPath))
            {
                //solution for incorrect creation date - create to a tenmp file then copy and delete to avoid issue
                try
                {

                    //get dates
                    string tempPath = LanvoDex.Utilities.FileUtils.FileNameUtils.GetFileTempName(fullPath);
                    // Both dates are read before anything is written, so they belong to the old
                    // file.
                    DateTime lastWritten = LanvoDex.Utilities.FileUtils.FileInfoUtils.GetLastWriteTime(fullPath);
                    DateTime creation = LanvoDex.Utilities.FileUtils.FileInfoUtils.GetCreationTime(fullPath);


                    //save file to temp file
                    Serializer.SerializeXml(oSerializationObject, tempPath);

                    //set time creation
                    LanvoDex.Utilities.FileUtils.FileInfoUtils.SetCreationTime(tempPath, creation);
                    LanvoDex.Utilities.FileUtils.FileInfoUtils.SetLastWriteTime(tempPath, lastWritten);


                    // The temporary file already carries the old dates when it is copied over the
                    // target, and it is then removed.
                    InputOutputUtilities.CopyFile(tempPath, fullPath);
                    InputOutputUtilities.DeleteFile(tempPath);
                }
                catch { //otherwise
                    // Any failure in the temp-file route falls back to writing the target
                    // directly, which leaves the file's dates to the file system.
                    Serializer.SerializeXml(oSerializationObject, fullPath);

                }
            }
            else
            {
                Serializer.SerializeXml(oSerializationObject, fullPath);
            }
        }

        /// <summary>
        /// Computes AppData\product\sub-product from the arguments without creating anything.
        /// </summary>
        public static string GetFolderPath(string productFolder, string subProductFolder)
        {
            string tempPath = System.IO.Path.Combine(productFolder, subProductFolder);
            return System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), tempPath);
        }

        public static void DeleteFileByFullPath(string fullPath)
        {
            try
            {
                // Every exception from File.Delete is swallowed, so the caller cannot tell whether
                // the file was removed.
                File.Delete(fullPath);
            }
            catch (Exception)
            {

            }
        }


        public static string CopyFile2IsolatedStorage(string sourceFullFileName, string destinationFileName)
        {
            // Passing true deletes any existing file at the destination first, so File.Copy, which
            // is called without overwrite, does not meet the old file.
            string gestionFichierExporterDataPath = GetFileName(destinationFileName, true);
            try
            {
                System.IO.File.Copy(sourceFullFileName, gestionFichierExporterDataPath);
                return gestionFichierExporterDataPath;
            }
            catch
            {

            }
            // An empty string tells the caller the copy failed; the exception itself is swallowed.
            return string.Empty;
        }

        public static void SetLibraryPaths(Autodesk.Revit.UI.UIControlledApplication application, string displayName, string libraryPath)
        {
            // remove old if exist
            RemoveFromLibraryPath(application, displayName);


            // Runs after RemoveFromLibraryPath, which has already cleared the bare, "T4B " and
            // "T4R " entries for displayName.
            var d = application.ControlledApplication.GetLibraryPaths();

            var key = "T4B " + displayName;

            foreach (var item in d)
            {
                // The entry is rewritten only when its value differs; a matching value causes no
                // write back.
                if (item.Key.Equals(key))
                {
                    if (!item.Value.Equals(libraryPath))
                    {
                        // The collection is changed inside the foreach, and the return right after
                        // stops enumeration, so the changed map is never iterated again.
                        d.Remove(item);
                        d.Add(key, libraryPath);


                        application.ControlledApplication.SetLibraryPaths(d);
                    }

                    return;
                }
            }

            // The key was not found, so it is appended and the whole map is pushed back to the
            // application.
            d.Add(key, libraryPath);


            application.ControlledApplication.SetLibraryPaths(d);
            return;

        }

        public static void RemoveLibraryPath(Autodesk.Revit.UI.UIControlledApplication application, string displayName, string libraryPath)
        {
        }

        /// <summary>
        /// Removes up to three entries: the bare display name, "T4B " + name and "T4R " + name. The
        /// map is written back only if at least one of them was removed. Any failure is swallowed
        /// and leaves the paths as they were.
        /// </summary>
        public static void RemoveFromLibraryPath(Autodesk.Revit.UI.UIControlledApplication application, string displayName)
        {
            try
            {
                var kv = application.ControlledApplication.GetLibraryPaths();

                var T4BKey = "T4B " + displayName;

                bool updated = false;

                if (kv.ContainsKey(displayName))
                {
                    kv.Remove(displayName);
                    updated = true;
                }

                if (kv.ContainsKey(T4BKey))
                {
                    kv.Remove(T4BKey);
                    updated = true;
                }

                var T4RKey = "T4R " + displayName;
                if (kv.ContainsKey(T4RKey))
                {
                    kv.Remove(T4RKey);
                    updated = true;
                }

                if (updated)
                    application.ControlledApplication.SetLibraryPaths(kv);

            }
            catch
            {
            }
        }
        #endregion
    }
}
