// Stand-in for NGUI: BetterList, a growable array whose buffer is shared with its users.
public class BetterList<T>
{
    public T[] buffer = new T[0];
    public int size;

    public T this[int i]
    {
        get { return buffer[i]; }
        set { buffer[i] = value; }
    }

    public void Add(T item)
    {
        if (size == buffer.Length)
        {
            System.Array.Resize(ref buffer, size == 0 ? 8 : size * 2);
        }
        buffer[size++] = item;
    }

    public void Clear()
    {
        size = 0;
    }
}
