/*
 * Fixed ids shared by the tests, matching the seeded data. Field(n) builds a field id by writing n
 * as the zero-padded, twelve-digit last group.
 */
using System;

namespace Catfish.Tests
{
    /// <summary>
    /// Ids from App_Data/seed.json.
    /// </summary>
    public static class Seed
    {
        public static readonly Guid Template = Guid.Parse("11111111-0000-0000-0000-000000000001");
        public static readonly Guid DescriptionSet = Guid.Parse("22222222-0000-0000-0000-000000000001");
        public static readonly Guid DetailsSet = Guid.Parse("22222222-0000-0000-0000-000000000002");
        public static readonly Guid ReviewForm = Guid.Parse("55555555-0000-0000-0000-000000000001");
        public static readonly Guid PostAction = Guid.Parse("77777777-0000-0000-0000-000000000001");
        public static readonly Guid Button = Guid.Parse("88888888-0000-0000-0000-000000000001");
        public static readonly Guid Reviewed = Guid.Parse("66666666-0000-0000-0000-000000000002");
        public static readonly Guid Item1 = Guid.Parse("99999999-0000-0000-0000-000000000001");
        public static readonly Guid Group = Guid.Parse("dddddddd-0000-0000-0000-000000000001");

        /// <summary>
        /// For example, Field(12) gives 33333333-0000-0000-0000-000000000012. A negative n or one
        /// longer than twelve digits makes Guid.Parse throw.
        /// </summary>
        public static Guid Field(int n) => Guid.Parse($"33333333-0000-0000-0000-{n:D12}");
    }
}
