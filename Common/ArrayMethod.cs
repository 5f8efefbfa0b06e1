/*
 * Copies an array into a new List, giving an empty list rather than null when the input is null or
 * empty.
 */
using System.Collections.Generic;

namespace Common
{
    public class ArrayMethod
    {
        /// <summary>
        /// 数组转list
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="_array"></param>
        /// <returns></returns>
        public static List<T> ToObjectList<T>(T[] _array)
        {
            List<T> _list = new List<T>();

            if (_array != null && 0 != _array.Length)
            {
                _list.AddRange(_array);
            }

            return _list;
        }

    }
}
