/*
 * Stores a reason code and description under a ReasonCodeType, with an Active flag defaulting to
 * false.
 */
using System.ComponentModel.DataAnnotations;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.DatabaseModels
{
    public class ReasonCode : BaseEntity
    {
        public ReasonCodeType CodeType { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public bool Active { get; set; }
    }
}
