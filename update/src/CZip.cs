/*
 * Builds a zip archive from a file or a directory tree, and extracts a zip into a target directory
 * while driving an optional progress bar. CompressDire opens the destination and passes one
 * ZipOutputStream to the recursive AddZipEntry, which names each entry relative to the source
 * folder. UnpackFiles reads the archive twice: once to count entries, then again to write them,
 * writing an entry only if its resolved path stays under the target directory.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;

using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;


namespace update
{
    public class CZip
    {
        /// <summary>
        /// Recurses depth-first, handling subdirectories before the files of the current directory.
        /// Only files become entries, so empty directories leave nothing in the archive. A path
        /// that is itself a file is stored under its bare name, the text after the last backslash.
        /// </summary>
        private void AddZipEntry(string path, string baseDir, ZipOutputStream zipOutStream)
		{
			if (File.Exists(path))
			{
				FileStream fs = null;
				try
				{
					string[] tpaths = path.Split('\\');
					fs = System.IO.File.OpenRead(path);
					byte[] buffer = new byte[fs.Length];
					fs.Read(buffer, 0, buffer.Length);
					string entryName = tpaths[tpaths.Length - 1];
					ZipEntry entry = new ZipEntry(entryName);
					zipOutStream.PutNextEntry(entry);
					zipOutStream.Write(buffer, 0, buffer.Length);
					fs.Close();
				}
				catch
				{
					throw;
				}
				finally
				{
					if (fs != null)
						fs.Close();
				}
			}
			else
			{
				DirectoryInfo di = new DirectoryInfo(path);
				DirectoryInfo[] dirs = di.GetDirectories();
				for (int i = 0; i < dirs.Length; i++)
				{
					AddZipEntry(dirs[i].FullName, baseDir, zipOutStream);
				}
				FileInfo[] fils = di.GetFiles();
				for (int i = 0; i < fils.Length; i++)
				{
					FileStream fs = null;
					try
					{
						fs = System.IO.File.OpenRead(fils[i].FullName);

						byte[] buffer = new byte[fs.Length];

						fs.Read(buffer, 0, buffer.Length);

						// Stripping baseDir makes the name relative. With baseDir C:\src\, the
						// file C:\src\lib\a.dll is stored as lib\a.dll.
						string entryName = fils[i].FullName.Replace(baseDir, "");
						ZipEntry entry = new ZipEntry(entryName);
						zipOutStream.PutNextEntry(entry);
						zipOutStream.Write(buffer, 0, buffer.Length);
						fs.Close();
					}
					catch
					{
						throw;
					}
					finally
					{
						if (fs != null)
							fs.Close();
					}
				}
			}
		}

		/// <summary>
		 /// Compresses all the files in a partial directory. we do not add directories themselves, only the 
		 /// files within them.
		 /// </summary>
		public void CompressDire(string srcFile,string dstFile)
		{
				using (FileStream fs = new FileStream(dstFile, FileMode.Create, FileAccess.Write))
				{
					using (ZipOutputStream zipOutStream = new ZipOutputStream(fs))
					{
						AddZipEntry(srcFile, srcFile + Path.DirectorySeparatorChar,zipOutStream);
					}
				}
		}


        /// <summary>
        /// GetFullPath resolves parts such as .. before the prefix test, which ignores case. Under
        /// base C:\app\, an entry named ..\x.dll resolves to C:\x.dll and fails.
        /// </summary>
        private static bool IsInsideDirectory(string baseFullPath, string path)
        {
            return Path.GetFullPath(path).StartsWith(baseFullPath, StringComparison.OrdinalIgnoreCase);
        }

        public bool UnpackFiles(string zipFile, string dire,ProgressBar pbar)
        { 
            if (!Directory.Exists(dire))
			{
				Directory.CreateDirectory(dire);
			}
            string baseFullPath = Path.GetFullPath(dire);
            // The trailing separator stops a sibling such as C:\app2 from passing the prefix test
            // against C:\app. It also lets entry names be appended directly to dire.
            if (!baseFullPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                baseFullPath += Path.DirectorySeparatorChar;
            }
            dire = baseFullPath;
            long i=0,j=0;

            // 循环取得有多少个文件，供解压进度使用   
			using (ZipInputStream runstream = new ZipInputStream(File.OpenRead(zipFile)))   
			{   
				// Counting first supplies the denominator for the progress percentage. The archive
				// is opened again afterwards because ZipInputStream reads only forward.
				while (runstream.GetNextEntry()!=null)   
				{    
					j++;   
				}   
			}
            using (ZipInputStream zipfiles = new ZipInputStream(File.OpenRead(zipFile)))
                    {
                ZipEntry theEntry;
                while ((theEntry = zipfiles.GetNextEntry()) != null)   
                    	{    
                	string directoryName = Path.GetDirectoryName(theEntry.Name);   
                	string fileName = Path.GetFileName(theEntry.Name);   
			      
					if (directoryName != String.Empty && IsInsideDirectory(baseFullPath, dire + directoryName))   
						{    
							Directory.CreateDirectory(dire + directoryName);   
						}   
			      
					// A name ending in a separator gives an empty file name; such directory
					// entries only create folders.
					if (fileName != String.Empty && IsInsideDirectory(baseFullPath, dire + theEntry.Name))
					{
						using (FileStream streamWriter = File.Create(dire + theEntry.Name))
						{
							int size = 2048;
							byte[] data = new byte[2048];
							while (true)
							{
								size = zipfiles.Read(data, 0, data.Length);
								if (size > 0)
								{
									streamWriter.Write(data, 0, size);
								}
								else
								{
									break;
								}
							}
						}
					}
					Application.DoEvents();
					//写入进度   
					i++;
					if (pbar != null)
					{
						// i counts every entry, written or skipped, so with j = 4 the bar shows
						// 25, 50, 75 and 100. j is at least 1 whenever this runs.
						pbar.Value = (int)(((float)i / (float)j) * 100);
					}
            }
        }
            return true;
        }
    }
}
