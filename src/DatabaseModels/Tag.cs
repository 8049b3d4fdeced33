/*
 * Declares Tag as a BaseEntity subclass with no members of its own.
 */
using System.ComponentModel.DataAnnotations;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.DatabaseModels
{
    public class Tag : BaseEntity
    {
        public Tag()
        {
        }
    }
}
