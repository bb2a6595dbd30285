namespace App.Collecting
{
    /// <summary>
    /// 定义新的委托类型，以后需要执行的函数传递参数的预定参数
    /// </summary>
    public delegate void ProgressCallback(object arg);
}
