/*
 * Holds a payment's order, token and data strings as a serializable record.
 */
using UnityEngine;

[System.Serializable]
public class PayItem
{
    public string order;
    public string token;
    public string data;

    //XLua:Hotfix
	public PayItem()
	{
	}
}
