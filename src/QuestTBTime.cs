/*
 * Requests the current time from a fixed HTTP endpoint that returns JSON and passes the number
 * found at data.t straight to the callback, with no date conversion. When the request fails, the
 * callback gets 0 and the error.
 */
using System;

public class QuestTBTime : HttpRequest, IQuestTime
{
	public const string SvrUrl = "http://api.m.taobao.com/rest/api3.do?api=mtop.common.getTimestamp";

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
				long timestamp = ParseTime(date);
				// A result of 0 means there was no data field; the callback still gets 0, with "
				// parse err" and the raw body as its error text.
				if (timestamp == 0) err = err + " parse err" + date;
				onCallback(timestamp, err);
			}
			else
			{
				onCallback(0, err);
			}
		});
	}

	long ParseTime(string dateTime)
	{
		var json = new JsonObject(dateTime);
		if(json.HasField("data"))
		{
			string str = json["data"]["t"].str;
			// long.Parse throws unless t is a plain integer string; the value keeps the service's
			// own unit.
			long ticks = long.Parse(str);
			return ticks;
		}

		return 0;
	}
}
