namespace BelriFen.Obrenix.Tests
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Values that no other test uses, so that tests of different classes can run side by side on
    /// one database, and the args dictionaries that the services take.
    /// </summary>
    internal static class Unique
    {
        private static readonly Random Random = new Random(Guid.NewGuid().GetHashCode());

        /// <summary>A large random number, used as a key, foreign key or type of the test's own.</summary>
        public static long Id()
        {
            lock (Random)
            {
                return 1000000000L + (long)(Random.NextDouble() * 1000000000000L);
            }
        }

        public static string Code(string prefix = "T")
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 20);
        }

        /// <summary>Args from key, value pairs.</summary>
        public static Dictionary<string, object> Args(params object[] pairs)
        {
            Dictionary<string, object> args = new Dictionary<string, object>();
            for (int i = 0; i < pairs.Length; i += 2)
            {
                args.Add((string)pairs[i], pairs[i + 1]);
            }
            return args;
        }

        public static Dictionary<string, object> None()
        {
            return Args();
        }

        /// <summary>
        /// The args of a paged listing: page, size, the count entries that the DBO moves to its
        /// output set, and the filters as key, value pairs.
        /// </summary>
        public static Dictionary<string, object> Page(int index, int size, params object[] filters)
        {
            Dictionary<string, object> args = Args(filters);
            args.Add("PageIndex", index);
            args.Add("PageSize", size);
            args.Add("RecordCount", 0);
            args.Add("PageCount", 0);
            return args;
        }
    }
}
