// Stand-in for the game server's player store: one record per account, started from the new player's data file NewPlayer.json.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using JsonMap = System.Text.Json.Nodes.JsonObject;
using CSProto;

public partial class GameServerHost
{
    /// <summary>
    /// What the stand-in keeps of a player: the account and its role, the values of NewPlayer.json under the names of the reply
    /// fields they fill ("Msg.Field" for one reply only), and the item lists its requests sent.
    /// </summary>
    public class PlayerRecord
    {
        private static readonly JsonSerializerOptions s_json = new JsonSerializerOptions
        {
            IncludeFields = true,
            PropertyNameCaseInsensitive = true,
            ReadCommentHandling = JsonCommentHandling.Skip,
            AllowTrailingCommas = true,
            Converters = { new JsonStringEnumConverter() },
        };

        private static JsonMap s_newPlayer;

        public string Account;
        public string Password;
        public int RoleID = -1;
        public string Name;
        public bool bMan;
        public Dictionary<string, object> Items = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        private JsonMap m_data;
        private Dictionary<string, object> m_values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public PlayerRecord()
        {
            if (s_newPlayer == null)
            {
                string path = Path.Combine(AppContext.BaseDirectory, "NewPlayer.json");
                s_newPlayer = (JsonMap)JsonNode.Parse(File.ReadAllText(path), null, new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true });
            }
            m_data = (JsonMap)s_newPlayer.DeepClone();
            foreach (KeyValuePair<string, JsonNode> entry in m_data)
            {
                if (!m_values.ContainsKey(entry.Key))
                    m_values[entry.Key] = null;
            }
        }

        public bool Has(string key)
        {
            return m_values.ContainsKey(key);
        }

        /// <summary>
        /// The record's value under the key as the type asks (a number as any numeric type), or null when the record has none of that type.
        /// </summary>
        public object Get(string key, Type type)
        {
            object value;
            if (!m_values.TryGetValue(key, out value))
                return null;
            if (value == null)
            {
                try
                {
                    JsonNode node = m_data[key];
                    value = node == null ? null : node.Deserialize(type, s_json);
                }
                catch (Exception e) when (e is JsonException || e is NotSupportedException || e is InvalidOperationException)
                {
                    return null;
                }
                m_values[key] = value;
            }
            if (value != null && IsNumber(value.GetType()) && IsNumber(type))
                return Convert.ChangeType(value, type);
            return type.IsInstanceOfType(value) ? value : null;
        }

        private static bool IsNumber(Type type)
        {
            return type.IsPrimitive && type != typeof(bool) && type != typeof(char);
        }

        public T Get<T>(string key)
        {
            object value = Get(key, typeof(T));
            return value == null ? default(T) : (T)value;
        }

        /// <summary>
        /// A value of the record, kept in it: a new empty one where the record has none.
        /// </summary>
        public T Keep<T>(string key) where T : class, new()
        {
            T value = Get<T>(key);
            if (value == null)
                Set(key, value = new T());
            return value;
        }

        public List<T> List<T>(string key)
        {
            return Keep<List<T>>(key);
        }

        public void Set(string key, object value)
        {
            m_values[key] = value;
        }

        public int Money
        {
            get { return Get<int>("Money"); }
            set { Set("Money", value); }
        }

        public int Ticket
        {
            get { return Get<int>("Ticket"); }
            set { Set("Ticket", value); }
        }

        /// <summary>
        /// How many of an item the record holds: coins (gid 1), tickets (gid 2), else the backpack's count.
        /// </summary>
        public int Count(int gid)
        {
            if (gid == 1)
                return Money;
            if (gid == 2)
                return Ticket;
            Proto_GoodsItem goods = List<Proto_GoodsItem>("Goods").Find(g => g.Gid == gid);
            return goods == null ? 0 : goods.Count;
        }

        /// <summary>
        /// Adds (or with a negative count takes) an item: coins, tickets, or the backpack's goods, where an item used up goes.
        /// </summary>
        public void Add(int gid, int count)
        {
            if (gid == 1)
            {
                Money += count;
                return;
            }
            if (gid == 2)
            {
                Ticket += count;
                return;
            }
            Add("Goods", gid, count);
        }

        /// <summary>
        /// Gives (or with negative counts takes) coins, tickets and goods (none where the list is null); coins or tickets the record
        /// can't cover refuse the request and change nothing.
        /// </summary>
        public void Give(int money, int ticket, List<Proto_GoodsItem> goods)
        {
            if (Money + money < 0 || Ticket + ticket < 0)
                throw new Refusal("not enough coins or tickets");
            Money += money;
            Ticket += ticket;
            foreach (Proto_GoodsItem item in goods ?? new List<Proto_GoodsItem>())
                Add(item.Gid, item.Count);
        }

        /// <summary>
        /// Adds (or takes) an item of a goods list of the record (the backpack, the basket's flowers, the energies), where an item
        /// used up goes.
        /// </summary>
        public void Add(string key, int gid, int count)
        {
            List<Proto_GoodsItem> goods = List<Proto_GoodsItem>(key);
            Proto_GoodsItem item = goods.Find(g => g.Gid == gid);
            if (item == null)
                goods.Add(item = new Proto_GoodsItem { Gid = gid });
            item.Count += count;
            if (item.Count <= 0)
                goods.Remove(item);
        }
    }
}
