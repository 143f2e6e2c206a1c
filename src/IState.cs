using System.Collections;

/// <summary>
/// Each side of a transition has a prepare hook, a check and an action; the three enter hooks share
/// the same Hashtable.
/// </summary>
public interface IState<T>
{
    bool enable { get; set; }

    //状态
    T state { get; }

    //处理逻辑
    void OnTick();

    //进入前提前准备数据
    void PreEnter(Hashtable param);

    //能否进入
    bool CanEnter(Hashtable param);

    //进入
    void OnEnter(Hashtable param);

    //退出前
    void PreExit();

    //能否退出
    bool CanExit();

    //退出
    void OnExit();
}
