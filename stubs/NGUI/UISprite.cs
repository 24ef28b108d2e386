// Stand-in for NGUI: UISprite, a widget drawn from a named sprite of an atlas.
public class UISprite : UIWidget
{
    public string spriteName;
}
