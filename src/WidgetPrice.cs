/// <summary>
/// A price, shown as loot is.
/// </summary>
public class WidgetPrice : WidgetLoot
{
}
