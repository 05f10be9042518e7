using System;

namespace Browser.Net.MyClass
{
    /// <summary>
    /// 全局类
    /// </summary>
    public class @global
    {
    }
}
