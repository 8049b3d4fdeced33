/*
 * Repository that adds a source of the next batch sequence number.
 */
using TorroRa.Objects.DatabaseModels;

namespace TorroRa.Objects.Interfaces
{
    public interface IBatchRepository : IRepository
    {
        int GetNextSequenceNumber();
    }
}
