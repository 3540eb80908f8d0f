/*
 * Wraps an ArrayList so that a list of values can be turned into a string and back with
 * wr_XmlSerialization. The DB and file clients use it to send statement lists and to unpack
 * replies.
 */
using System;
using System.Collections;

namespace MiriZa
{
    public class wr_ArrayParameter
    {
        public ArrayList aPara;

        public wr_ArrayParameter()
        {
            aPara = new ArrayList();
        }

        /// <summary>
        /// Keeps the caller's list itself, not a copy, so later changes on either side are shared.
        /// </summary>
        public wr_ArrayParameter(ArrayList _AList)
        {
            aPara = _AList;
        }

        public wr_ArrayParameter(Object[] _AObject)
        {
            aPara = new ArrayList();
            setArray(_AObject);
        }

        public void setObject(ArrayList _AList)
        {
            aPara = _AList;
        }

        /// <summary>
        /// Clears the held list first, dropping any earlier items.
        /// </summary>
        public void setArray(Object[] _AObject)
        {
            aPara.Clear();
            for (int i = 0; i < _AObject.Length; i++)
            {
                aPara.Add(_AObject[i]);
            }
        }

        public ArrayList getObject()
        {
            return aPara;
        }

        public object[] getArray()
        {
            return aPara.ToArray();
        }

        public void Add(object _Obj)
        {
            aPara.Add(_Obj);
        }

        public void Clear()
        {
            aPara.Clear();
        }

        public string Serialization()
        {
            // The serializer is built with the value from AllowDLL().getKey1(), and
            // Deserialization builds it the same way.
            wr_Lib1.Xml.Serializtion.wr_XmlSerialization objSerial1 =
                new wr_Lib1.Xml.Serializtion.wr_XmlSerialization(new AllowDLL().getKey1());
            return objSerial1.SerialString(this);
        }

        /// <summary>
        /// Returns the result of DeserialString cast to wr_ArrayParameter; a result of another type
        /// throws InvalidCastException. The callers assign the returned object back.
        /// </summary>
        public wr_ArrayParameter Deserialization(string xData)
        {
            wr_Lib1.Xml.Serializtion.wr_XmlSerialization objSerial1 =
                new wr_Lib1.Xml.Serializtion.wr_XmlSerialization(new AllowDLL().getKey1());
            wr_ArrayParameter objClass =
                (wr_ArrayParameter)objSerial1.DeserialString(xData, this);
            return objClass;
        }

    }
}
