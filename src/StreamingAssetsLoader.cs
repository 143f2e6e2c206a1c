/*
 * Reads files from the StreamingAssets folder through Unity's WWW class, either blocking or as a
 * coroutine. Load resolves the relative path and spins until the request completes, logging any
 * error and returning null. The text and byte helpers dispose the request after copying out its
 * content. The async variants run the same blocking Load inside a coroutine on the global
 * coroutine host and invoke the callback only when Load succeeded.
 */
using System;
using System.Collections;
using System.IO;
using UnityEngine;

public class StreamingAssetsLoader
{
	public static string LoadText(string path)
	{
		var request = Load(path);

		if (null == request)
		{
			return string.Empty;
		}

		var ret = request.text;

		request.Dispose();

		return ret;
	}

	public static byte[] LoadBytes(string path)
	{
		var request = Load(path);

		if (null == request)
		{
			return null;
		}

		var ret = request.bytes;

		request.Dispose();

		return ret;
	}

	public static WWW Load(string path)
	{
		path = GetStreamAssetsFullPath(path);

		var request = new WWW(path);

		// Busy-waits on the calling thread until the request finishes, so the caller blocks for
		// the whole read.
		while (!request.isDone)
		{

		}

		if (!string.IsNullOrEmpty(request.error))
		{
			Debug.LogError("www error:" + request.error);

			return null;
		}

		return request;
	}

	public static Coroutine LoadTextAsync(string path, Action<string> onComplete)
    {        
        return LoadAsync(path, www => {
            onComplete?.Invoke(www.text);
        });
    }

    public static Coroutine LoadBytes(string path, Action<byte[]> onComplete)
    {
        return LoadAsync(path, www => {
            onComplete?.Invoke(www.bytes);        
        });
    }

    public static Coroutine LoadAsync(string path, Action<WWW> onComplete)
    {
        return GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(LoadAsyncIE(path, onComplete));
    }

    private static IEnumerator LoadAsyncIE(string path, Action<WWW> onComplete)
    {
        using (var www = Load(path))
        {
            yield return www;

            if (www != null)
            {
                onComplete?.Invoke(www);
            }
        }
    }

    public static string GetStreamAssetsFullPath(string reletivePath)
	{
		return Path.Combine(Application.streamingAssetsPath, reletivePath);
	}
}
