using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Reflection;
using PelnoRio.Common.Anotations;

namespace PelnoRio.Common
{
    /// <summary>
    /// One stored column of an entity: its name, value and key flags.
    /// </summary>
    public class Property
    {
        public string Name { get; set; }
        public object Value { get; set; }
        public bool IsKey { get; set; }
        public bool IsAutoNumber { get; set; }
    }

    /// <summary>
    /// Reads the table name and the stored columns of an entity type from its attributes.
    /// </summary>
    public static class ClassReader<T>
    {
        public static string GetClassName()
        {
            return typeof(T).Name;
        }

        public static List<Property> ReadEntity()
        {
            return Read(default(T), false);
        }

        public static List<Property> ReadEntity(T obj)
        {
            return Read(obj, true);
        }

        private static List<Property> Read(T obj, bool withValues)
        {
            var list = new List<Property>();
            foreach (PropertyInfo p in typeof(T).GetProperties())
            {
                if (p.IsDefined(typeof(NotMappedAttribute), true) || !p.CanRead || !p.CanWrite)
                    continue;
                list.Add(new Property
                {
                    Name = p.Name,
                    Value = withValues ? p.GetValue(obj, null) : null,
                    IsKey = p.IsDefined(typeof(KeyAttribute), true),
                    IsAutoNumber = p.IsDefined(typeof(AutoNumberAttribute), true)
                });
            }
            return list;
        }
    }
}
