/*
 * QuestTime hands a long and a string to its callback; the properties expose status.
 */
using System;

public interface IQuestTime
{
    bool isDone { get; }
    string data { get; }
    string err { get; }

    void QuestTime(Action<long, string> onCallback);
}
