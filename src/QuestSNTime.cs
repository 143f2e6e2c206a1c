/*
 * Fetches the current time from a fixed HTTP endpoint whose body is JSON, reads its sysTime2
 * string, and passes the converted timestamp to the callback. When the request fails, the callback
 * gets 0 and the error text; isDone, data and err keep the latest response.
 */
using System;

public class QuestSNTime : HttpRequest, IQuestTime
{
	public const string SvrUrl = "http://quan.suning.com/getSysTime.do";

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

		Request(SvrUrl, delegate(string date, string err)
		{
			isDone = true;
			data = date;
			this.err = err;

			if (string.IsNullOrEmpty(err))
			{
				var datetime = ParseTime(date);
				// A missing sysTime2 field yields default(DateTime); then " parse err" plus the
				// raw body is passed as the error, while that default date's timestamp is still
				// delivered.
				if (datetime == default(DateTime)) err = err + " parse err" + date;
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
		var json = new JsonObject(dateTime);
		if(json.HasField("sysTime2"))
		{
			string str = json["sysTime2"].str;
			var datetime_obj = TimeUtil.ParseTime(str);
			return datetime_obj;
		}

		return default(DateTime);
	}
}
