/*
 * Moves an installed application's settings, logs, scripts, samples and local-process files from
 * the install folder recorded in the registry into a shared folder under the all-users documents
 * folder, then archives the originals and can delete them. Main runs a fixed sequence: it parses
 * switches, stops if the shared settings file already exists, creates the target folders, copies
 * files, repoints script paths in the copied ImportSettings.ini, and zips. CopyFiles and
 * ProcessEmbeddedScripts share the static FilesToZip list, and CopyFiles adds each source it
 * actually copied to it. ZipFile archives that list, and Main deletes the files that were zipped
 * unless -K is given. Every message goes through WriteLogData, which looks up the install path in
 * the registry on each call.
 */
using IniParser;
using IniParser.Model;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using ZipFileType = ICSharpCode.SharpZipLib.Zip;

namespace RelocateFiles
{
    class Program
    {
        /// <summary>
        /// Sets ExitCode to 1 only for the two early aborts. Failed copies, zip entries or deletes
        /// are only logged, so those runs still end with the default exit code of 0.
        /// </summary>
        static void Main(string[] args)
        {
            /* Command Line
             * -K -- Keep originals, don't remove
             * -S -- Suppress Logging to Console
             */
            ProcessCommandLine();

            // ImportSettings.ini in the shared folder marks relocation as done, so a second run
            // stops here. A shared folder without that file does not block a rerun.
            // ProcessCommandLine runs before this point so that -S already silences this message.
            if (Directory.Exists(OpenDxCommonPath()) && File.Exists(Path.Combine(OpenDxCommonPath(), "ImportSettings.ini")))
            {
                WriteLogData("Common Path already exists. aborting" + Environment.NewLine);
                Environment.ExitCode = 1;
                return;
            }

            //main section to do the work.
            string installPath = OpenDxInstallPath("Open DX");
            // With no registry entry, Path.Combine gives a bare file name for the log, so this
            // message goes to Relocate.log in the current working directory.
            if (string.IsNullOrEmpty(installPath))
            {
                WriteLogData("Install path not found. aborting" + Environment.NewLine);
                Environment.ExitCode = 1;
                return;
            }

            WriteLogData("Creating new Log Path " + Environment.NewLine);
            // CreateDirectory also creates missing parent folders and does nothing for a folder
            // that already exists, so these calls can repeat after a partial earlier run.
            Directory.CreateDirectory(OpenDxLogPath());

            WriteLogData("Creating new Script Path " + Environment.NewLine);
            Directory.CreateDirectory(ScriptPath());

            WriteLogData("Creating new Samples Path " + Environment.NewLine);
            Directory.CreateDirectory(Path.Combine(OpenDxCommonPath(), "Samples"));
            // Data and OldData are created only when the install folder has them; no files are
            // copied into them here.
            if (Directory.Exists(Path.Combine(installPath, "Data")))
            {
                WriteLogData("Creating new Data Path " + Environment.NewLine);
                Directory.CreateDirectory(Path.Combine(OpenDxCommonPath(), "Data"));
            }
            if (Directory.Exists(Path.Combine(installPath, "OldData")))
            {
                WriteLogData("Creating new OldData Path " + Environment.NewLine);
                Directory.CreateDirectory(Path.Combine(OpenDxCommonPath(), "OldData"));
            }
            WriteLogData("Creating new Local Process Path " + Environment.NewLine);
            Directory.CreateDirectory(Path.Combine(OpenDxCommonPath(), "LocalProcess"));

            // We need to move/copy
            // 1. ImportSettings.ini
            CopyFiles(Path.Combine(installPath, "ImportSettings.ini"), OpenDxCommonPath());
            // 2. Logs (*.log & * dnaimport changes *.csv)
            CopyFiles(Path.Combine(installPath, "*.log"), OpenDxLogPath(), new string[] { "Relocate.log" });
            // The *.log copy just above excludes Relocate.log because WriteLogData keeps appending
            // to that file in the install folder.
            CopyFiles(Path.Combine(installPath, "DNAImport_Changes*.csv"), OpenDxLogPath());

            // 3. Scripts
            if (Directory.Exists(Path.Combine(installPath, "Scripts")))
            {
                // Directory.GetFiles searches only the top level here, so subfolders of Scripts,
                // Samples and LocalProcess are not copied.
                CopyFiles(Path.Combine(installPath, "Scripts\\*.*"), ScriptPath());
            }
            // 4. Samples
            if (Directory.Exists(Path.Combine(installPath, "Samples")))
            {
                CopyFiles(Path.Combine(installPath, "Samples\\*.*"), Path.Combine(OpenDxCommonPath(), "Samples"));
            }
            // 5. LocalProcess
            if (Directory.Exists(Path.Combine(installPath, "LocalProcess")))
            {
                CopyFiles(Path.Combine(installPath, "LocalProcess\\*.*"), Path.Combine(OpenDxCommonPath(), "LocalProcess"));
            }

            //Process/Update ImportSettings.ini for Custom Script usage. All Set up Scripts are deemed "Zippable"
            ProcessEmbeddedScripts();

            //7. Zip up old files/folders
            if (FilesToZip.Any())
            {
                // The archive goes into the install folder, and File.Create in ZipFile replaces
                // any earlier archive of the same name.
                var zipFileName = Path.Combine(OpenDxInstallPath("Open DX"), "OpenDx_RelocatedFiles.zip");
                WriteLogData("Zipping up old files" + Environment.NewLine);
                // The returned list holds only files whose entries were written, so a source that
                // vanished or failed to zip is never deleted below.
                List<string> removeFiles = ZipFile(zipFileName, FilesToZip.ToArray());
                WriteLogData($"Zipped up {FilesToZip.Count} files into {zipFileName}{Environment.NewLine}");

                if (!KeepOrginals)
                {
                    WriteLogData("Removing old files...");
                    int removedFiles = 0;
                    List<string> errors = new List<string>();
                    // A failed delete does not stop the loop. The errors are collected and logged
                    // after the count line.
                    foreach (var f in removeFiles)
                    {
                        try
                        {
                            File.Delete(f);
                            removedFiles++;
                        }
                        catch (Exception ex)
                        {
                            errors.Add($"Error deleting {f} - {ex.Message}");
                        }
                    }
                    WriteLogData($"{removedFiles} files removed.{Environment.NewLine}");

                    foreach (var msg in errors)
                    {
                        WriteLogData($"{msg}{Environment.NewLine}");
                    }
                }
            }
        }

        /// <summary>
        /// Full source paths of copied files. ProcessEmbeddedScripts checks this list to avoid
        /// copying a script twice, and Main zips everything in it.
        /// </summary>
        public static List<string> FilesToZip = new List<string>();

        /// <summary>
        /// Set only by ProcessCommandLine, from -S and -K respectively.
        /// </summary>
        public static bool SuppressOutput = false;
        public static bool KeepOrginals = false;

        /// <summary>
        /// GetCommandLineArgs includes the program path first, and it is ignored unless it starts
        /// with - or /. All leading dashes and slashes are stripped and case is ignored, so -K, /k
        /// and --k all match, while a combined -ks matches neither switch.
        /// </summary>
        private static void ProcessCommandLine()
        {
            string[] arguments = Environment.GetCommandLineArgs();
            foreach (string arg in arguments)
            {
                if (arg.StartsWith("-") || arg.StartsWith("/"))
                {
                    if (arg.TrimStart('-', '/').ToLower() == "k")
                    {
                        KeepOrginals = true;
                    }
                    if (arg.TrimStart('-', '/').ToLower() == "s")
                    {
                        SuppressOutput = true;
                    }
                }
            }
        }

        /// <summary>
        /// Each call opens, appends to and closes Relocate.log, so lines written before a crash are
        /// kept. -S only skips the console echo; the file is always written.
        /// </summary>
        private static void WriteLogData(string msg)
        {
            if (!SuppressOutput) Console.Write(msg);
            using (var w = File.AppendText(Path.Combine(OpenDxInstallPath("Open DX"), "Relocate.log")))
            {
                w.Write(msg);
            }
        }

        /// <summary>
        /// Edits the copy of ImportSettings.ini in the shared folder, not the original. Returns how
        /// many File entries were rewritten, or 0 when that file is missing.
        /// </summary>
        public static int ProcessEmbeddedScripts()
        {
            var parser = new FileIniDataParser();
            parser.Parser.Configuration.CommentString = ";";
            parser.Parser.Configuration.CaseInsensitive = true;
            parser.Parser.Configuration.SkipInvalidLines = true;
            parser.Parser.Configuration.AllowDuplicateKeys = true;

            var settingFile = Path.Combine(OpenDxCommonPath(), "ImportSettings.ini");
            if (!File.Exists(settingFile)) return 0;

            int totalChanges = 0;

            try
            {
                WriteLogData($"Checking Settings for Script changes...{Environment.NewLine}");

                bool needUpdate = false;
                IniData iniData = parser.ReadFile(settingFile);
                if (iniData.Sections.ContainsSection("Scripts"))
                {
                    // Convert.ToInt32 turns a missing ScriptCount (null) into 0 and skips the
                    // loop. Non-numeric text throws, the catch below logs it, and nothing is
                    // written.
                    if (Convert.ToInt32(iniData.Sections["Scripts"]["ScriptCount"]) > 0)
                    {
                        foreach (var item in iniData.Sections["Scripts"])
                        {
                            // The pattern is anchored only at the start, so S1, s12 and S3Extra
                            // all count. Each such key's value names the section that holds that
                            // script's File entry.
                            if (Regex.IsMatch(item.KeyName, @"^S\d+", RegexOptions.IgnoreCase))
                            {
                                var sectionKey = item.Value;
                                if (iniData.Sections.ContainsSection(sectionKey))
                                {
                                    var fileToMove = iniData.Sections[sectionKey]["File"];
                                    if (!string.IsNullOrEmpty(fileToMove))
                                    {
                                        // A path already in FilesToZip was copied earlier, for
                                        // example from the install Scripts folder, and is not
                                        // copied again.
                                        if (!FilesToZip.Contains(fileToMove, StringComparer.OrdinalIgnoreCase))
                                        {
                                            //Copy and Zip up File too
                                            if (!File.Exists(fileToMove))
                                            {
                                                WriteLogData($"Script File: {fileToMove} can't be copied because it does not exist.{Environment.NewLine}");
                                            }
                                            else
                                            {
                                                WriteLogData($"Copying {fileToMove} to {ScriptPath()}{Environment.NewLine}");
                                                CopyFiles(fileToMove, ScriptPath());
                                            }
                                        }
                                        // The entry is repointed even when the file was missing or
                                        // its copy was skipped; for example, File=C:\Tools\run.vbs
                                        // becomes the shared Scripts folder plus run.vbs.
                                        iniData.Sections[sectionKey]["File"] = Path.Combine(ScriptPath(), Path.GetFileName(fileToMove));
                                        needUpdate = true;
                                        totalChanges++;
                                    }
                                }
                            }
                        }
                    }
                    if (needUpdate)
                    {
                        WriteLogData($"Updating Settings file with new script locations.{Environment.NewLine}");
                        // The whole file is rewritten once, as ASCII, and only if at least one
                        // entry changed.
                        parser.WriteFile(settingFile, iniData, Encoding.ASCII);
                    }
                }
            }
            catch (Exception ex)
            {
                // A parse, conversion or write failure is logged, and the count reached so far is
                // still returned.
                WriteLogData($"Exception updating script files: {ex.Message}{Environment.NewLine}");
            }

            return totalChanges;
        }

        /// <summary>
        /// srcFile is a folder plus a file name or wildcard; for example, C:\App\*.log searches
        /// C:\App for *.log, and a plain full path copies just that file. The folder must exist,
        /// because GetFiles is outside the per-file try. That is why Main checks the Scripts,
        /// Samples and LocalProcess folders first.
        /// </summary>
        public static int CopyFiles(string srcFile, string dstPath, string[] filesToIgnore = null)
        {
            int copied = 0;
            WriteLogData($"Processing: {srcFile}...");
            var searchPattern = Path.GetFileName(srcFile);
            foreach (var file in Directory.GetFiles(Path.GetDirectoryName(srcFile), searchPattern))
            {
                try
                {
                    // Ignored names are compared by file name only, without regard to case.
                    if (filesToIgnore != null && filesToIgnore.Contains(Path.GetFileName(file), StringComparer.OrdinalIgnoreCase))
                    {
                        continue;
                    }

                    string outputPath = Path.Combine(dstPath, Path.GetFileName(file));
                    // An existing destination is never overwritten. In that case the source is
                    // neither counted nor added to FilesToZip, so it is not zipped or deleted.
                    if (!File.Exists(outputPath))
                    {
                        File.Copy(file, outputPath);
                        FilesToZip.Add(file);
                        copied++;
                    }
                }
                catch (Exception ex)
                {
                    // A per-file failure is logged and the loop moves on to the next match.
                    WriteLogData($"Error copying {file} to {dstPath} : {ex.Message}{Environment.NewLine}");
                    continue;
                }
            }
            // Finishes the "Processing:" line, which was started without a newline.
            WriteLogData($"{copied} files copied.{Environment.NewLine}");
            return copied;
        }

        static public string ScriptPath()
        {
            return Path.Combine(OpenDxCommonPath(), "Scripts");
        }
        static public string OpenDxCommonPath()
        {
            // CommonDocuments is the all-users documents folder; the path is rebuilt on every
            // call.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), @"Northwind Systems\OpenDX");
        }
        static public string OpenDxLogPath()
        {
            return Path.Combine(OpenDxCommonPath(), "Logs");
        }

        /// <summary>
        /// Reads the uninstall entry under WOW6432Node in HKLM. The key name is appId plus "_is1",
        /// so the default gives "Open DX_is1". A missing key leaves the empty string. A missing
        /// InstallLocation value makes ToString throw, and the catch also turns that into the empty
        /// string.
        /// </summary>
        static public string OpenDxInstallPath(string appId = "Open DX")
        {
            string result = string.Empty;
            string registryLocation = $@"Software\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{appId}_is1";
            try
            {
                using (var key = Registry.LocalMachine.OpenSubKey(registryLocation))
                {
                    if (key != null)
                    {
                        result = key.GetValue("InstallLocation").ToString();
                    }
                }
            }
            catch (Exception)
            {
                // Do nothing
            }
            return result;
        }

        /// <summary>
        /// compressionLevel goes straight to SetLevel and defaults to 7.
        /// </summary>
        private static List<string> ZipFile(string zipName, string[] filenames, int compressionLevel = 7)
        {
            var filesZipped = new List<string>();
            try
            {
                using (ZipFileType::ZipOutputStream zipStream = new ZipFileType::ZipOutputStream(File.Create(zipName)))
                {
                    zipStream.SetLevel(compressionLevel);
                    byte[] buffer = new byte[4096];
                    var basePath = OpenDxInstallPath();
                    foreach (string filename in filenames)
                    {
                        if (!File.Exists(filename))
                        {
                            WriteLogData($"Unable to add {filename} to zip as it does not exist.{Environment.NewLine}");
                            continue;
                        }

                        string entryName;
                        // Files outside the install folder, such as scripts listed in the ini
                        // file, are stored under Scripts\ by file name only.
                        if (!filename.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                        {
                            //Whoops this file is not in our base path.
                            //Assume it is a script file.
                            entryName = Path.Combine("Scripts", Path.GetFileName(filename));
                            WriteLogData($"Zipping file out of base path. Assuming script: {entryName}{Environment.NewLine}");
                        }
                        else
                        {
                            // With basePath C:\App\ (7 characters), C:\App\Scripts\a.vbs gives
                            // Substring(6) = \Scripts\a.vbs. The trim then leaves the entry name
                            // Scripts\a.vbs.
                            entryName = filename.Substring((basePath.Length) - 1);
                            entryName = entryName.TrimStart(new char[] { '\\' });
                        }

                        ZipFileType::ZipEntry entry = new ZipFileType::ZipEntry(entryName);
                        FileInfo info = new FileInfo(filename);
                        // Each zip entry keeps the source file's last write time.
                        entry.DateTime = info.LastWriteTime;
                        zipStream.PutNextEntry(entry);

                        WriteLogData($"Zipping {filename}{Environment.NewLine}");
                        using (FileStream fs = File.OpenRead(filename))
                        {
                            int sourceBytes;
                            do
                            {
                                // The loop stops on a 0-byte read, and the final Write of 0 bytes
                                // adds nothing to the entry.
                                sourceBytes = fs.Read(buffer, 0, buffer.Length);
                                zipStream.Write(buffer, 0, sourceBytes);
                            } while (sourceBytes > 0);
                        }
                        filesZipped.Add(filename);
                    }
                    // Finish writes the zip's closing directory.
                    zipStream.Finish();
                    zipStream.Close();
                }
            }
            catch (Exception ex)
            {
                // After an exception, the files already added stay in the returned list, so Main
                // may still delete them.
                WriteLogData($"Exception during zip file processing {ex.Message}{Environment.NewLine}");
            }
            return filesZipped;
        }
    }
}
