/*
 * Fetches the current server time from a fixed HTTP endpoint and passes it to the callback as a
 * timestamp, or 0 plus the error text when the request fails. QuestTime only forwards to
 * QuestSvrTime, and isDone, data and err keep the latest response.
 */
using System;

public class QuestQQTime : HttpRequest, IQuestTime
{
	public const string SvrUrl = "http://cgi.im.qq.com/cgi-bin/cgi_svrtime";

	public bool isDone { get; protected set; }

	public string data { get; protected set; }

	public string err { get; protected set; }

	public void QuestTime(Action<long, string> onCallback)
	{
		QuestSvrTime(onCallback);
	}

	public void QuestSvrTime(Action<long, string> onCallback)
	{
		isDone = false;

		Request(SvrUrl, delegate(string data, string err)
		{
			isDone = true;
			this.data = data;
			this.err = err;

			if (string.IsNullOrEmpty(err))
			{
				// The whole response body is read as a time string, with no JSON unwrapping.
				var datetime = ParseTime(data);
				var svrTime = TimeUtil.DateTime2Timestamp(datetime);
				onCallback(svrTime, err);
			}
			else
			{
				onCallback(0, err);
			}
		});
	}

	DateTime ParseTime(string dateTime)
	{
		var dt = TimeUtil.ParseTime(dateTime);
		return dt;
	}
}
