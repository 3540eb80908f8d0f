/*
 * Creates an object by type name through reflection, then calls its public methods and reads or
 * writes its public fields by name. Types are searched only in the executing assembly, so names
 * must be full, such as MiriZa.DB_SQL. The later calls use _rType and _obj together.
 */
using System;
using System.Reflection;

namespace MiriZa
{
    public class wr_getObject
    {
        public object _obj = null;
        public Type _rType = null;

        public wr_getObject(string cClassName)
        {
            Assembly a = Assembly.GetExecutingAssembly();
            // For an unknown name GetType returns null, and CreateInstance then throws.
            _rType = a.GetType(cClassName);
            _obj = Activator.CreateInstance(_rType);
        }

        public wr_getObject(string cClassName, object[] aPara)
        {
            Assembly a = Assembly.GetExecutingAssembly();
            _rType = a.GetType(cClassName);
            _obj = Activator.CreateInstance(_rType,aPara);
        }

        public object getObject()
        {
            return _obj;
        }

        public void setObject(object obj)
        {
            // A null argument clears _obj but leaves _rType unchanged.
            _rType = (obj != null) ? obj.GetType() : _rType;
            _obj = obj;            
        }

        public object runMethod(string cMethodName)
        {
            // Matches only a parameterless overload; if there is none, m is null and Invoke
            // throws.
            MethodInfo m = _rType.GetMethod(cMethodName, Type.EmptyTypes);
            return m.Invoke(_obj, null);
        }

        public object runMethod(string cMethodName, object[] aPara)
        {
            // A lookup by name alone throws AmbiguousMatchException when the method is overloaded.
            MethodInfo m = _rType.GetMethod(cMethodName);
            return m.Invoke(_obj, aPara);
        }

        public object getField(string cFieldName)
        {
            // Any failure, such as an unknown name, returns null, which looks the same as a field
            // holding null; setField throws instead.
            try
            {
                FieldInfo f = _rType.GetField(cFieldName);
                return f.GetValue(_obj);
            }
            catch { return null; }
        }

        public void setField(string cFieldName, object oValue)
        {
            FieldInfo f = _rType.GetField(cFieldName);
            f.SetValue(_obj, oValue);
        }
    }
}
