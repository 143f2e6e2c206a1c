/// <summary>
/// XORs ints, longs and bytes with one key drawn at construction; applying Xor twice restores the
/// value.
/// </summary>
public class XorUtil : Singleton<XorUtil>
{
	private int m_xorKey;

	public XorUtil()
	{
		m_xorKey = RandomUtil.RandomIntClo(10086, 1008611);
	}

	public long Xor(long num)
	{
		return num ^ (long)m_xorKey;
	}

	public int Xor(int num)
	{
		return num ^ m_xorKey;
	}

	public void Xor(ref byte[] bytes)
	{
		for (int i = 0; i < bytes.Length; i++)
		{
			bytes[i] = (byte)(bytes[i] ^ m_xorKey);
		}
	}
}
