using System;

public class DisposeClass : IDisposable
{
    /// <summary>  
    /// 标记：是否已经被dispose过了  
    /// </summary>  
    private bool disposed;

    /// <summary>
    /// The finalizer does no cleanup; only an explicit Dispose runs Disposing.
    /// </summary>
    ~DisposeClass()
    {
    }

    /// <summary>  
    /// 实现IDisposable中的Dispose方法  
    /// </summary>  
    public void Dispose()
    {
        //必须为true  
        Dispose(true);
        //通知垃圾回收机制不再调用终结器（析构函数）  
        GC.SuppressFinalize(this);
    }

    /// <summary>  
    /// 必须，以备程序员忘记了显式调用Dispose方法  
    /// </summary>  
    /// <param name="disposing">true：安全释放、false：非安全释放</param>  
    private void Dispose(bool disposing)
    {
        // Repeated Dispose calls do nothing after the first.
        if (disposed)
            return;

        // Disposing runs only on an explicit Dispose, never from the finalizer.
        if (disposing)
        {
            //清理托管资源  
            Disposing();
        }

        disposed = true;
    }

    /// <summary>
    /// 在此执行销毁
    /// </summary>
    protected virtual void Disposing()
    {
    }
}
