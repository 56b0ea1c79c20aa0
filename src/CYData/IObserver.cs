namespace CYData
{
    /// <summary>
    /// Told by a Subject when its data changes.
    /// </summary>
    public interface IObserver
    {
        void Update(Subject subject);
    }
}
