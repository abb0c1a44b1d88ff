namespace IxveDex.Repository.Repositories.Interfaces
{
    /// <summary>
    /// Gives a repository the object to load when nothing is stored.
    /// </summary>
    public interface IDefaultProvider<T>
    {
        T CreateDefault();
    }
}
