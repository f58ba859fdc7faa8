/*
 * Declares a generic Repo<T> with an internal RunQuery returning a List<T>, plus a TestModel with
 * Id and Name.
 */
using System.Collections.Generic;

namespace PelnoRio.DataAccess
{
    public class Repo<T>
    {
        internal IEnumerable<T> RunQuery(string query)
        {
            return new List<T>();
        }
    }

    public class TestModel
    {
        public int Id { get; set; }
        public string Name { get; set; }

    }
}
