/*
 * Keeps a static registry that maps string keys to a getter delegate, a parameterized callback
 * delegate, or both. Register sets the getter and RegisterP the callback, creating the entry or
 * replacing just that delegate, while RegisterPAdd chains further callbacks. Get and Call look up
 * by key and yield null or do nothing when the key or delegate is absent.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// GUI class that keeps value getters and callbacks registered by key
/// </summary>
public class GameGUI : MonoBehaviour
{
    /// <summary>
    /// Static, so every caller shares one table; nothing here removes entries.
    /// </summary>
    public static Dictionary<string, GUIVal> values = new Dictionary<string, GUIVal>();

    public static void Call(string key, params object[] param)
    {
        if (values.ContainsKey(key))
        {
            // An entry made only through Register has no callback, so Call does nothing.
            values[key].objparam?.Invoke(param);
        }
    }
    public static object Get(string key)
    {
        if (!values.ContainsKey(key))
            return null;
        return values[key].GetValue();
    }
    public static GUIVal GetVal(string key)
    {
        if (!values.ContainsKey(key))
            return null;
        return values[key];
    }

    public static void Register(string key, GUIVal.val val)
    {
        if (!values.ContainsKey(key))
        {
            values.Add(key, new GUIVal(val));
        }
        else
        {
            // Replaces only the getter and keeps any callback already on this key.
            values[key].SetObj(val);
        }
    }
    public static void RegisterP(string key, GUIVal.valwithparam val)
    {
        if (!values.ContainsKey(key))
        {
            values.Add(key, new GUIVal(val));
        }
        else
        {
            values[key].objparam = val;
        }
    }
    public static void RegisterPAdd(string key, GUIVal.valwithparam val)
    {
        if (!values.ContainsKey(key))
        {
            values.Add(key, new GUIVal(val));
        }
        else
        {
            // Multicast addition, so every added callback runs in order on Call; a later RegisterP
            // replaces the whole chain.
            values[key].objparam += val;
        }
    }

    public class GUIVal
    {
        public val obj;
        public valwithparam objparam;
        public delegate object val();
        public delegate void valwithparam(params object[] v);
        public GUIVal(val v)
        {
            obj = v;
        }

        public GUIVal(valwithparam v)
        {
            objparam = v;
        }

        public object GetValue()
        {
            // Entries created only with a callback have no getter.
            if (obj == null)
                return null;
            return obj();
        }
        public void SetObj(val obj)
        {
            this.obj = obj;
        }
    }
}
