using System.Reflection;
using Xunit;

// WinForms under Mono: one test at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NC2T.Tests
{
    static class TestUtil
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        // private なコントロールやフィールドを取り出す
        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, All).GetValue(o);
        }

        // private なハンドラやメソッドを呼ぶ
        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, All).Invoke(o, args);
        }
    }
}
