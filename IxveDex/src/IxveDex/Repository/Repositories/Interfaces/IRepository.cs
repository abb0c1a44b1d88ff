namespace IxveDex.Repository.Repositories.Interfaces
{
    /// <summary>
    /// Where one object of settings is kept.
    /// </summary>
    public interface IRepository<T>
    {
        T Load();

        void Save(T item);
    }
}
