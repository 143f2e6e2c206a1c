/*
 * Stores parsed CSV data: dataItem maps an index to a DataItem, which maps each row key to all
 * cells of that row, with header rows held in configHead.
 */
using System.Collections.Generic;

public class configItem
{
    public string name;
    public ConfigHead configHead;
    public Dictionary<int, DataItem> dataItem;

    public configItem()
    {
        configHead = new ConfigHead();
        dataItem = new Dictionary<int, DataItem>();
    }

    public void Add(int index, string key, List<string> listData)
    {
        // The DataItem for an index is created on first use; a repeated key under the same index
        // throws from Dictionary.Add.
        if (!dataItem.ContainsKey(index))
        {
            DataItem tmp = new DataItem();
            dataItem.Add(index, tmp);
        }

        dataItem[index].data.Add(key, listData);
    }
}

public class DataItem
{
    public Dictionary<string, List<string>> data;
    public DataItem()
    {
        data = new Dictionary<string, List<string>>();
    }
}

public class ConfigHead
{
    public List<string> name;
    public List<string> type;
    public List<string> des;
    public List<string> filter;
}
