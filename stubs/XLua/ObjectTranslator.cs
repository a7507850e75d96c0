// Replacement for XLua's ObjectTranslator (XLua's runtime is served by no registry): carries C#
// values to and from the Lua stack through KeraLua. nil is null or the default; bools, numbers,
// enums (as integers), strings and byte[] are Lua's own; a LuaTable is its reference; a struct is a
// table of its public fields; List<T>, T[] and Dictionary<K, V> come from tables; any other object
// is userdata that comes back as the same object, kept referenced while the LuaEnv lives.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using KeraLua;

namespace XLua
{
    public partial class ObjectTranslator
    {
        LuaEnv luaEnv;
        Dictionary<int, object> objects = new Dictionary<int, object>();
        int nextObjectId = 0;

        public ObjectTranslator(LuaEnv luaEnv)
        {
            this.luaEnv = luaEnv;
        }

        public void Push(IntPtr L, object o)
        {
            PushAny(L, o);
        }

        public void PushAny(IntPtr L, object o)
        {
            KeraLua.Lua state = KeraLua.Lua.FromIntPtr(L);
            Type type = o == null ? null : o.GetType();
            if (o == null)
            {
                state.PushNil();
            }
            else if (o is bool)
            {
                state.PushBoolean((bool)o);
            }
            else if (o is float || o is double || o is decimal)
            {
                state.PushNumber(Convert.ToDouble(o));
            }
            else if (type.IsPrimitive || type.IsEnum)
            {
                state.PushInteger(Convert.ToInt64(o));
            }
            else if (o is string)
            {
                state.PushString((string)o);
            }
            else if (o is byte[])
            {
                state.PushBuffer((byte[])o);
            }
            else if (o is LuaTable)
            {
                state.RawGetInteger(LuaRegistry.Index, ((LuaTable)o).luaReference);
            }
            else if (type.IsValueType)
            {
                state.NewTable();
                foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
                {
                    PushAny(L, field.GetValue(o));
                    state.SetField(-2, field.Name);
                }
            }
            else
            {
                // Each push takes a new id and makes a new userdata, so one object pushed twice
                // gives two userdata that compare unequal in Lua. XLua instead hands back the
                // userdata it already made for a live object.
                int id = nextObjectId++;
                objects[id] = o;
                // The userdata gets no metatable here, so Lua can hold and return the object but
                // cannot index its members. XLua gives each pushed object a metatable for its
                // type's members.
                Marshal.WriteInt32(state.NewUserData(sizeof(int)), id);
            }
        }

        public void Get<T>(IntPtr L, int index, out T v)
        {
            v = (T)GetObject(L, index, typeof(T));
        }

        public object GetObject(IntPtr L, int index, Type type)
        {
            KeraLua.Lua state = KeraLua.Lua.FromIntPtr(L);
            index = state.AbsIndex(index);
            LuaType luaType = state.Type(index);
            if (luaType == LuaType.Nil || luaType == LuaType.None)
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            if (luaType == LuaType.UserData)
            {
                object o;
                objects.TryGetValue(Marshal.ReadInt32(state.ToUserData(index)), out o);
                return o;
            }
            if (type == typeof(object))
            {
                if (luaType == LuaType.Boolean)
                    type = typeof(bool);
                else if (luaType == LuaType.Number)
                    type = state.IsInteger(index) ? typeof(long) : typeof(double);
                else if (luaType == LuaType.String)
                    type = typeof(string);
                else if (luaType == LuaType.Table)
                    type = typeof(LuaTable);
            }
            if (type == typeof(bool))
                return state.ToBoolean(index);
            if (type == typeof(string))
                return state.ToString(index, false);
            if (type == typeof(byte[]))
                return state.ToBuffer(index, false);
            if (type.IsEnum)
                return Enum.ToObject(type, state.ToInteger(index));
            if (type.IsPrimitive || type == typeof(decimal))
                return Convert.ChangeType(state.IsInteger(index) ? (object)state.ToInteger(index) : state.ToNumber(index), type);
            if (luaType != LuaType.Table)
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            if (type == typeof(LuaTable))
            {
                state.PushCopy(index);
                return new LuaTable(state.Ref(LuaRegistry.Index), luaEnv);
            }
            if (type.IsArray)
            {
                Array array = Array.CreateInstance(type.GetElementType(), state.RawLen(index));
                for (int i = 0; i < array.Length; i++)
                {
                    state.RawGetInteger(index, i + 1);
                    array.SetValue(GetObject(L, -1, type.GetElementType()), i);
                    state.Pop(1);
                }
                return array;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList list = (IList)Activator.CreateInstance(type);
                for (int i = 1; i <= state.RawLen(index); i++)
                {
                    state.RawGetInteger(index, i);
                    list.Add(GetObject(L, -1, type.GetGenericArguments()[0]));
                    state.Pop(1);
                }
                return list;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Dictionary<,>))
            {
                IDictionary dictionary = (IDictionary)Activator.CreateInstance(type);
                state.PushNil();
                while (state.Next(index))
                {
                    // The key is read from a copy, since reading a number key as a string changes it in place.
                    state.PushCopy(-2);
                    object key = GetObject(L, -1, type.GetGenericArguments()[0]);
                    dictionary[key] = GetObject(L, -2, type.GetGenericArguments()[1]);
                    state.Pop(2);
                }
                return dictionary;
            }
            if (type.IsValueType)
            {
                object value = Activator.CreateInstance(type);
                foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
                {
                    state.GetField(index, field.Name);
                    field.SetValue(value, GetObject(L, -1, field.FieldType));
                    state.Pop(1);
                }
                return value;
            }
            return null;
        }
    }
}
