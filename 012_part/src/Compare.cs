using System;

class Module { 
    /// <summary>
    /// Returns whichever argument compares greater; when the two compare equal, val1 is returned,
    /// so ties keep the first argument.
    /// </summary>
    public static IComparable Max(IComparable val1, IComparable val2) {
        IComparable returnVal;
        
        if (val1.CompareTo(val2) > 0) {
            returnVal = val1;
        }
        else {
            if (val1.CompareTo(val2) < 0) {
                returnVal = val2;
            }
            else {
                if (val1.CompareTo(val2) == 0) {
                    returnVal = val1;
                }
                else {
                    returnVal = null;
                }
            }
        }
        return returnVal;
    }
} 

// This is a simple class that implements IComparable.
class MyType : IComparable {
    // This is the field on which the comparison is done.
    private int _value;
    
    // Constructor. 
    public MyType(int value) {
        _value = value;
    } 
    
    // Define the CompareTo method for MyType.
    public virtual int CompareTo(object o) {
        // Cast the object for comparison.
        MyType temp = (MyType)o;
        // Only the sign of the difference matters to callers: with _value 3 against 5 it gives -2,
        // so this instance orders first.
        int retval = _value - temp._value;
        return retval;
    } 
}
