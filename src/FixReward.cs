/// <summary>
/// Abstract Reward subtype whose constructor only forwards id and context to base.
/// </summary>
public abstract class FixReward : Reward
{
    public FixReward(string id, EventContextIncome e) : base(id, e)
    {
    }
}
