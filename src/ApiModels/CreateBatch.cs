/*
 * Request body for building a batch from order header ids and a cart type, both marked Required.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace TorroRa.Objects.ApiModels
{
    public class CreateBatch
    {
        [Required]
        public List<int> OrderHeaderIds { get; set; }

        [Required]
        public string CartType { get; set; }
    }
}
