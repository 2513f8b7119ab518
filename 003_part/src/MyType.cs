/*
 * Orders MyType objects by age through the non-generic IComparable, and by name through a separate
 * IComparer, so sorts such as Array.Sort can use either.
 */
using System;

using System.Collections;

internal class MyType: IComparable
{
    private int _age;
    private string _name;

    public MyType(string incName, int incAge)
    {
        _name = incName;
        _age = incAge;
    }

    public string Name { 
        get
        {
            return _name;
        }
    }

    public int Age { 
        get
        {
            return _age; 
        }
    }

    public virtual int CompareTo(object o)
    {
        MyType other = (MyType)o;
        // Only the sign matters: ages 30 and 25 give 5, so this sorts after other.
        int diff = this._age - other._age;

        return diff;
    }

}

internal class MyTypeNameComparer : IComparer
{
    public virtual int Compare(object x, object y)
    {
        string name = ((MyType)x).Name;
        string other = ((MyType)y).Name;
        // String.CompareTo uses culture-sensitive rules, not ordinal order.
        int diff = name.ToString().CompareTo(other.ToString());
        return diff;
    }
}
