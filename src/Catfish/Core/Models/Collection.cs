/*
 * A named collection, which a group's template links can be tied to.
 */
using System;

namespace Catfish.Core.Models
{
    public class Collection
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }
}
