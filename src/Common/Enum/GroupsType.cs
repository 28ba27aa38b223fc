/*
 * Kinds of group: None 0, then what a group holds at 1 to 5.
 */
using System;
namespace Common.Enum
{
    [Serializable]
    public enum GroupsType
    {
        None        = 0,
        Items       = 1,
        Suppliers   = 2,
        Customers   = 3,
        Departments = 4,
        Ingredients = 5
    }
}
