namespace Android.Interfaces
{
    /// <summary>
    /// Reward card view; no members yet.
    /// </summary>
    public interface IRewardCardView
    {
    }
}
