/*
 * Parses CSV text into a configItem. Rows marked {name}, {type}, {des} or {filter} fill
 * configHead, and an {index}N row sets the current index. Every other non-blank row is stored
 * under that index, keyed by its first cell. Failing rows are logged and skipped, so parsing
 * always returns an item.
 */
using System.Text;
using System;
using System.IO;
using System.Collections.Generic;

public class CsvFileHelper
{
	/// <param name="name">CSV的名字，后缀.bytes, 如test.csv.bytes</param>
	/// <returns>返回configItem，用下标查询</returns>
	public static configItem Read(string name)
	{
		FileStream fileStream = new FileStream(name, FileMode.Open, FileAccess.Read);
		StreamReader streamReader = new StreamReader(fileStream, Encoding.Default);
		string text = streamReader.ReadToEnd();
		streamReader.Close();
		fileStream.Close();
		return Parse2Config(text, name);
	}

    public static configItem Parse2Config(string str, string fileName)
    {
        // Rows are split on newline only; the trailing carriage return is stripped from the last
        // cell below.
        string[] lines = str.Split("\n"[0]);

        configItem item = new configItem();

        // Rows that come before any {index} row go under index 1.
        int i = 1;
        for (int lineNo = 0; lineNo < lines.Length; lineNo++)
        {
            try
            {
                string[] token = lines[lineNo].Split(','); ;
                // Quotes and tabs are stripped only from the first cell, which holds the marker or
                // the key.
                token[0] = token[0].Replace("\"", string.Empty);
                token[0] = token[0].Replace("\t", string.Empty);
                token[token.Length - 1] = token[token.Length - 1].Replace("\r", string.Empty);

                // A row whose cells are all empty, such as a trailing blank line, is skipped.
                bool isSkip = true;
                foreach (string st in token)
                {
                    if (!string.IsNullOrEmpty(st))
                    {
                        isSkip = false;
                        break;
                    }
                }
                if (isSkip == true)
                {
                    continue;
                }


                if (token[0].Contains("{name}"))
                {
                    // Header lists keep the marker cell at position 0, so they line up with data
                    // rows, whose key is also at position 0.
                    item.configHead.name = new List<string>(token);
                }
                else if (token[0].Contains("{type}"))
                {
                    item.configHead.type = new List<string>(token);
                }
                else if (token[0].Contains("{des}"))
                {
                    item.configHead.des = new List<string>(token);
                }
                else if (token[0].Contains("{filter}"))
                {
                    item.configHead.filter = new List<string>(token);
                }
                else if (token[0].Contains("{index}"))
                {
                    //type,des,filter they always behind of index
                    int index = token[0].IndexOf("}");
                    // For {index}3, IndexOf finds } at 6 and the rest, "3", sets i to 3; a
                    // non-numeric rest throws and the outer catch logs it.
                    token[0] = token[0].Substring(index + 1, token[0].Length - index - 1);
                    i = int.Parse(token[0]);
                }
                else
                {
                    try
                    {
                        // A key repeated within one index makes Dictionary.Add throw; that row is
                        // logged with the file name and dropped.
                        item.Add(i, token[0], new List<string>(token));
                    }
                    catch (Exception ex)
                    {
                        UnityEngine.Debug.LogErrorFormat("Error file: {0} ,{1}, {2}", fileName, token[0], ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                UnityEngine.Debug.LogErrorFormat("Error {0}",ex.Message);
            }
        }

        item.name = Path.GetFileNameWithoutExtension(fileName);

        return item;
    }
}
