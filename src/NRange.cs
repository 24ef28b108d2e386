/// <summary>
/// An inclusive index range carrying a value, built only through CreateRange because the
/// constructor is private. With from 2 and to 5, IsRange is true for 2 to 5 and false otherwise; if
/// from exceeds to, it is never true.
/// </summary>
public class NRange {
    public int value;
    public int fromIndex;
    public int toIndex;

    private NRange() {
    }

    public static NRange CreateRange(int from_, int to_,int value_) {
        NRange range = new NRange();
        range.fromIndex = from_;
        range.toIndex = to_;
        range.value = value_;
        return range;
    }

    public bool IsRange(int index) {
        if (index>=fromIndex && index<=toIndex) {
            return true;
        }
        return false;
    }
}
