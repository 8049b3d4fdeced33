namespace TorroRa.Objects.Interfaces
{
    /// <summary>
    /// Marks a repository; the data access each one offers is declared by its own interface.
    /// </summary>
    public interface IRepository
    {
    }
}
