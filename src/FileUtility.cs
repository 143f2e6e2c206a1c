/*
 * Static helpers for writing and reading text files, hashing a file's bytes to a lowercase MD5 hex
 * string, and copying directory trees. Every SaveFile overload ends in the Encoding-taking one,
 * which creates the parent folder first and reports failure by logging and returning false. The
 * loaders return null for a missing file and let other read errors reach the caller.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using UnityEngine;

public class FileUtility
{

    /// <summary>
    /// Writes with Encoding.Default; SaveFileUTF8 fixes the encoding to UTF-8 instead.
    /// </summary>
    public static bool SaveFile(string filePath, string content, bool append = false)
    {
        return SaveFile(filePath, content, Encoding.Default, append);
    }

    public static bool SaveFileUTF8(string filePath, string content, bool append = false)
    {
        // UTF-8
        return SaveFile(filePath, content, Encoding.UTF8, append);
    }

    public static bool SaveFile(string filePath, string content, Encoding coding, bool append = false)
    {
        // GetDirectoryName gives an empty string for a bare name such as "a.txt", so the check
        // below skips folder creation and the file lands in the current directory.
        string directory = Path.GetDirectoryName(filePath);
        // Exceptions from creating the folder or writing the file are logged with their stack
        // trace and turned into a false result.
        try
        {
            if (!string.IsNullOrEmpty(directory) && !Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }

            // Append adds to the end of the file and creates it if absent; otherwise the whole
            // file is replaced.
            if (append)
            {
                File.AppendAllText(filePath, content, coding);
            }
            else
            {
                File.WriteAllText(filePath, content, coding);
            }
        }
        catch(Exception e)
        {
            Debug.LogError("[FileUtil]SaveFile IOException: " + e.Message + e.StackTrace);
            return false;
        }
        return true;
    }

    public static string LoadFileAsString(string fileName, Encoding encode)
    {
        // Only a missing file yields null; any other read failure still throws.
        if (!File.Exists(fileName))
        {
            return null;
        }
        return File.ReadAllText(fileName, encode);
    }

    public static string LoadFileAsString(string fileName)
    { 
        return LoadFileAsString(fileName, Encoding.UTF8);
    }

    public static string GetFileMd5(string fileName)
    {
        try
        {
            if (!File.Exists(fileName))
            {
                return null;
            }

            byte[] data = File.ReadAllBytes(fileName);
            MD5 md5 = MD5.Create();
            byte[] data_md5 = md5.ComputeHash(data);
            // BitConverter gives dash-separated pairs such as "AB-12-..."; dropping the dashes and
            // lowering gives 32 lowercase hex digits, the same format as MemoryUtil.GetBytesMD5.
            string hash_md5 = BitConverter.ToString(data_md5).Replace("-", string.Empty).ToLower();
            return hash_md5;
            
        }
        catch (Exception ex)
        {
            Debug.LogError(ex.Message + ex.StackTrace);
            throw;
        }        
    }

    public static void CopyDirectory(string srcDir, string tgtDir)
    {
        DirectoryInfo source = new DirectoryInfo(srcDir);
        DirectoryInfo target = new DirectoryInfo(tgtDir);

        // Rejects a target inside the source, comparing full paths case-insensitively; otherwise
        // GetDirectories below would find the freshly created target and recurse into it.
        if (target.FullName.StartsWith(source.FullName, StringComparison.CurrentCultureIgnoreCase))
        {
            throw new Exception("父目录不能拷贝到子目录！");
        }

        // A missing source is treated as nothing to copy.
        if (!source.Exists)
        {
            return;
        }

        if (!target.Exists)
        {
            target.Create();
        }

        FileInfo[] files = source.GetFiles();

        for (int i = 0; i < files.Length; i++)
        {
            // Existing files in the target are overwritten, and paths are joined with a backslash.
            File.Copy(files[i].FullName, target.FullName + @"\" + files[i].Name, true);
        }

        DirectoryInfo[] dirs = source.GetDirectories();

        for (int j = 0; j < dirs.Length; j++)
        {
            CopyDirectory(dirs[j].FullName, target.FullName + @"\" + dirs[j].Name);
        }
    }

    public static void CopyEntireDir(string sourcePath, string destPath)
    {
        // Subfolders are created first so every file copy has a destination; each path is mapped
        // by replacing the sourcePath text with destPath, e.g. source "A" and dest "B" map "A/x/y"
        // to "B/x/y".
        foreach (string dirPath in Directory.GetDirectories(sourcePath, "*",
            SearchOption.AllDirectories))
            Directory.CreateDirectory(dirPath.Replace(sourcePath, destPath));

        //复制所有文件
        foreach (string newPath in Directory.GetFiles(sourcePath, "*.*",
            SearchOption.AllDirectories))
            File.Copy(newPath, newPath.Replace(sourcePath, destPath), true);
    }
}
