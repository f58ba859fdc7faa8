using System;

namespace PelnoRio.Common.Anotations
{
    /// <summary>
    /// Marks a key whose value the database generates, so inserts leave it out.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class AutoNumberAttribute : Attribute
    {
    }
}
