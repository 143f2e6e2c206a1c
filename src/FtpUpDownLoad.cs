using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using UnityEngine;

/// <summary>
/// FTP上传下载类
/// </summary>
public class FtpUpDownLoad
{
	public FtpUpDownLoad(string ftpServerIP, string ftpUserID, string ftpPassword)
	{
		m_ftpServerIP = ftpServerIP;
		m_ftpUserID = ftpUserID;
		m_ftpPassword = ftpPassword;
	}

	/// <summary>
	/// A fresh FtpWebRequest is made for every operation, since one request object can be sent only
	/// once.
	/// </summary>
	private void Connect(String path)
	{
		// 根据服务器信息FtpWebRequest创建类的对象
		m_reqFTP = (FtpWebRequest)FtpWebRequest.Create(new Uri(path));
		// ftp用户名和密码
		m_reqFTP.UseBinary = true;
		m_reqFTP.Credentials = new NetworkCredential(m_ftpUserID, m_ftpPassword);
	}
	/// <summary>
	/// 获取当前目录下明细(包含文件和文件夹)
	/// </summary>
	private string[] GetFileList(string path, string WRMethods)
	{
		List<string> result = new List<string>();
		try
		{
			Connect(path);
			m_reqFTP.Method = WRMethods;

		    // 返回一个FtpWebResponse对象
			WebResponse response = m_reqFTP.GetResponse();
			// Listing text is decoded with Encoding.Default, the platform's default encoding.
			StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.Default);

		    // 读取到的数据转化成字符串对象
			string line = reader.ReadLine();
			// Each listing line becomes one array element; an empty listing gives an empty array.
			while (line != null)
			{
				result.Add(line);
				line = reader.ReadLine();
			}
			// 释放资源
			reader.Close();
			response.Close();
			return result.ToArray();
		}
		catch (Exception ex)
		{
			Debug.LogError(ex.Message + ex.StackTrace);
			// Callers get null, not an empty array, on any failure.
			return null;
		}
	}

	/// <summary>
	/// 获取当前目录下文件列表(不包含文件夹)
	/// </summary>
	public string[] GetFileList(string path)
	{
		// An empty path gives the same root URI as the parameterless overload.
		return GetFileList("ftp://" + m_ftpServerIP + "/" + path, WebRequestMethods.Ftp.ListDirectory);
	}

	/// <summary>
	/// 获取ftp根目录下文件列表(不包含文件夹)
	/// </summary>
	public string[] GetFileList()
	{
		return GetFileList("ftp://" + m_ftpServerIP + "/", WebRequestMethods.Ftp.ListDirectory);
	}

	/// <summary>
	/// 获取ftp根目录下明细(包含文件和文件夹)
	/// </summary>
	public string[] GetFilesDetailList()
	{
		return GetFileList("ftp://" + m_ftpServerIP + "/", WebRequestMethods.Ftp.ListDirectoryDetails);
    }

	/// <summary>
	/// 获取指定ftp目录下明细(包含文件和文件夹)
	/// </summary>
	public string[] GetFilesDetailList(string path)
	{
		return GetFileList("ftp://" + m_ftpServerIP + "/" + path, WebRequestMethods.Ftp.ListDirectoryDetails);
	}

	/// <summary>
	/// 获取当前目录下所有的文件夹列表(仅文件夹)
	/// </summary>
	public string[] GetDirectoryList(string path="")
	{
		// Detail lines come in two styles: lines that hold a "<DIR>" marker, and Unix-style lines
		// whose first character is d.
		var obj = GetFilesDetailList(path);
		if (obj == null)
			return new string[0];
		string ss = string.Empty;
		foreach (string s in obj)
		{
			if (string.IsNullOrEmpty(s))
				continue;
			// The name is the trimmed text after the five-character "<DIR>" marker; dirPos > 0
			// skips a line that starts with the marker.
			int dirPos = s.IndexOf("<DIR>");
			if (dirPos > 0)
			{
				ss += s.Substring(dirPos + 5).Trim() + "\n";
			}
			else if (s.Trim().Substring(0, 1).ToUpper() == "D")
			{
				// Unix-style lines starting with 'd' take the name from the ninth field onward.
				string[] parts = s.Split(new char[] { ' ' }, 9, StringSplitOptions.RemoveEmptyEntries);
				// With the split limited to nine parts, the ninth part keeps the rest of the line,
				// so a name with spaces stays whole.
				string strName = parts[parts.Length - 1].Trim();
				if (parts.Length == 9 && strName != "." && strName != "..")
				{
					ss += strName + "\n";
				}
			}
		}
		// Every name ends in "\n", so the result has a trailing empty element, and a listing
		// without folders returns a single empty string.
		return ss.Split('\n');
	}
    /// <summary>
    /// 判断当前目录下指定的子目录是否存在
    /// </summary>
    /// <param name="remoteDirectoryName">指定的目录名</param>
    public bool ExistDirectory(string remoteDirectoryName)
	{
		try
		{
			// Example: "a/b/c" lists "a/b" and looks for "c"; "c" or "/c" lists the root.
			int slashPos = remoteDirectoryName.LastIndexOf('/');
			string parentDir = slashPos > 0 ? remoteDirectoryName.Substring(0, slashPos) : string.Empty;
			string[] dirList = GetDirectoryList(parentDir);
			string name = Path.GetFileName(remoteDirectoryName);
			foreach (string str in dirList)
			{
				if (str.Trim() == name.Trim())
					return true;
			}
			return false;
		}
		catch (Exception ex)
		{
			Debug.LogError(ex.Message + ex.StackTrace);
			return false;
		}
	}
	/// <summary>
	/// 上传文件到ftp服务器的指定路径
	/// </summary>
	public bool Upload(string sourcePath, string targetPath)
	{
		FileInfo fileInf = new FileInfo(sourcePath);
		string uri = "ftp://" + m_ftpServerIP + "/" + targetPath;
		// With isFile true, the last segment is dropped, so "a/b/f.txt" makes "a" and then "a/b"
		// before the upload.
		MakeDirRecursive(targetPath,true);

		Connect(uri);// 连接
		// 默认为true，连接不会被关闭
        // 在一个命令之后被执行
        m_reqFTP.KeepAlive = false;
		// 指定执行什么命令
        m_reqFTP.Method = WebRequestMethods.Ftp.UploadFile;
		// 上传文件时通知服务器文件的大小
        m_reqFTP.ContentLength = fileInf.Length;
		// 打开一个文件流 (System.IO.FileStream) 去读上传的文件
        int buffLength = 2048;
		// The file goes up in 2048-byte chunks; Read returns 0 at end of file, which ends the
		// loop.
		byte[] buff = new byte[buffLength];
		int contentLen;

		FileStream fs = fileInf.OpenRead();

		try
		{
			// 把上传的文件写入流
            Stream strm = m_reqFTP.GetRequestStream();
			// 每次读文件流的2KB
            contentLen = fs.Read(buff, 0, buffLength);
			// 流内容没有结束
            
            while (contentLen != 0)
			{
				// 把内容从file stream 写入 upload stream
                strm.Write(buff, 0, contentLen);
				contentLen = fs.Read(buff, 0, buffLength);
            }
			//关闭两个流
			strm.Close();
			fs.Close();
		}
		catch (Exception ex)
		{
			Debug.LogError(ex.Message + ex.StackTrace);
			return false;
		}
		return true;
	}

	/// <summary>
	/// 从ftp服务器上下载文件,保留文件名
	/// </summary>
	/// <param name="targetPath">要保存的地址</param>
	public bool Download(string sourcePath, string targetPath, out string errorinfo)
	{
		try
		{
			//首先判断本地文件是否已经存在 如果存在则删除
            if (File.Exists(targetPath))
				File.Delete(targetPath);

			var parent = Path.GetDirectoryName(targetPath);
			if (!Directory.Exists(parent))
				Directory.CreateDirectory(parent);

			string URL = "ftp://" + m_ftpServerIP + "/" + sourcePath;

			Connect(URL);
			m_reqFTP.Credentials = new NetworkCredential(m_ftpUserID, m_ftpPassword);
			// No Method is set, so the request uses FtpWebRequest's default, DownloadFile.
			FtpWebResponse response = (FtpWebResponse)m_reqFTP.GetResponse();

			Stream ftpStream = response.GetResponseStream();
			long chunkSize = response.ContentLength;
			int bufferSize = 2048;
			byte[] buffer = new byte[bufferSize];
			int byteRead = 0;

			byteRead = ftpStream.Read(buffer, 0, bufferSize);
			// 建立流连接到的目标数据目录
			FileStream fs = new FileStream(targetPath, FileMode.Create);
			// Copies 2048-byte chunks until the response stream returns 0.
			while (byteRead > 0)
			{
				fs.Write(buffer, 0, byteRead);
				byteRead = ftpStream.Read(buffer, 0, bufferSize);
			}
			// 释放输入输出资源
            ftpStream.Close();
			fs.Close();
			response.Close();
			errorinfo = string.Empty;

			return true;
		}
		catch (Exception ex)
		{
			// The caller gets the exception message wrapped in a Chinese sentence.
			errorinfo = string.Format("因{0},无法下载", ex.Message);
			return false;
		}
	}

	public void DeleteFileName(string fileName)
	{
		try
		{
			// fileName is the remote path, folders included, as Upload's targetPath.
			string uri = "ftp://" + m_ftpServerIP + "/" + fileName;

			Connect(uri);
			// 默认为true，连接不会被关闭
            // 在一个命令之后被执行
			m_reqFTP.KeepAlive = false;
            // 指定执行什么命令
			m_reqFTP.Method = WebRequestMethods.Ftp.DeleteFile;

            FtpWebResponse response = (FtpWebResponse)m_reqFTP.GetResponse();
            response.Close();
		}
		catch (Exception ex)
		{
			Debug.LogError(ex.Message + ex.StackTrace);
		}
	}

	/// <summary>
	/// 递归创建目录
	/// </summary>
	/// <param name="path"></param>
	/// <returns></returns>
	public bool MakeDirRecursive(string path, bool isFile = false)
	{
        if (string.IsNullOrEmpty(path))
            return false;

        // Example: "a//b" splits into "a", "", "b"; the empty segment is skipped, so MakeDir is
        // called with "a" and then "a/b". The first failure stops the loop and returns false.
        var tmp = path;
        if (isFile)
            tmp = ParseDirectory(path);

        var strs = tmp.Split('/');
        var curDir = string.Empty;
        for (int i = 0; i < strs.Length; i++)
        {
            var str = strs[i];
            if (string.IsNullOrEmpty(str))
                continue;

            curDir = curDir + str;
            var ret = MakeDir(curDir);
            if (!ret)
                return false;
            curDir = curDir + '/';
        }
		return true;
	}

	public string ParseDirectory(string path)
    {
        // A path without "/" gives an empty string, so MakeDirRecursive creates nothing and
        // returns true.
        int slashPos = path.LastIndexOf("/");
        if (slashPos < 0)
            return string.Empty;
        return path.Substring(0, slashPos);

	}
	/// <summary>
	/// 创建目录
	/// </summary>
	/// <param name="dirName"></param>
	/// <returns></returns>
	public bool MakeDir(string dirName)
	{
		try
		{
			// An existing directory counts as success without sending MakeDirectory.
			if (ExistDirectory(dirName))
				return true;
			// dirName = name of the directory to create.
			string uri = "ftp://" + m_ftpServerIP + "/" + dirName;
			Connect(uri);
			m_reqFTP.Method = WebRequestMethods.Ftp.MakeDirectory;
			FtpWebResponse response = (FtpWebResponse)m_reqFTP.GetResponse();

            response.Close();
		}
        catch (Exception)
        {
            // A server refusal, including an already existing directory that the listing did not
            // show, makes this return false.
            return false;
        }
        return true;
    }
    /// <summary>
    /// 删除文件夹
    /// </summary>
    /// <param name="dirName"></param>
    public void DelDir(string dirName)
	{
		try
		{
			var uri = "ftp://" + m_ftpServerIP + "/" + dirName;
			Connect(uri);// 连接
			m_reqFTP.Method = WebRequestMethods.Ftp.RemoveDirectory;

			FtpWebResponse response = (FtpWebResponse)m_reqFTP.GetResponse();
			response.Close();
		}
		catch (Exception ex)
		{
			Debug.LogError(ex.Message + ex.StackTrace);
		}
    }
	/// <summary>
	/// 获取指定文件大小
	/// </summary>
	/// <param name="filename"></param>
	/// <returns></returns>
	public long GetFileSize(string filename)
	{
		// 0 is returned on any failure, the same value an empty file gives.
		long result = 0;
		try
		{
			// Like DeleteFileName, filename is the remote path.
			string uri = "ftp://" + m_ftpServerIP + "/" + filename;

			Connect(uri);// 连接
			m_reqFTP.Method = WebRequestMethods.Ftp.GetFileSize;

			FtpWebResponse response = (FtpWebResponse)m_reqFTP.GetResponse();
			result = response.ContentLength;
			response.Close();
		}
		catch (Exception ex)
		{
			Debug.LogError(ex.Message + ex.StackTrace);
		}
        return result;
	}
	/// <summary>
	/// 改名
	/// </summary>
	public void Rename(string currentFilename, string newFilename)
	{
		try
		{
			// Only the file name part of currentFilename is used, so the rename targets that name
			// under the server root.
			FileInfo fileInf = new FileInfo(currentFilename);
			string uri = "ftp://" + m_ftpServerIP + "/" + fileInf.Name;

			Connect(uri);//连接
			m_reqFTP.Method = WebRequestMethods.Ftp.Rename;
			// newFilename is sent as the RenameTo value.
			m_reqFTP.RenameTo = newFilename;

			FtpWebResponse response = (FtpWebResponse)m_reqFTP.GetResponse();
			response.Close();
		}
		catch (Exception ex)
		{
			Debug.LogError(ex.Message + ex.StackTrace);
		}
	}
    /// <summary>
    /// Server host, user and password are set once in the constructor and used in every request URI
    /// and credential.
    /// </summary>
    private string m_ftpServerIP;
    private string m_ftpUserID;
    private string m_ftpPassword;
    /// <summary>
    /// Holds only the request built by the latest Connect call.
    /// </summary>
    private FtpWebRequest m_reqFTP;
}
