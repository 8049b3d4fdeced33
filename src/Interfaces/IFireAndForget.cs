/*
 * Contract that runs an Action, with a Task-returning variant.
 */
using System;
using System.Threading.Tasks;
using TorroRa.Objects.DatabaseModels;

namespace TorroRa.Objects.Interfaces
{
    public interface IFireAndForget
    {
        void Execute(Action method);
        Task ExecuteAsync(Action method);
    }
}
