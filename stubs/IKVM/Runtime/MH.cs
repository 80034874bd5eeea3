// Stand-in for IKVM.Runtime.MH/MHV (IKVM runtime): delegate types for method handles bound at run time.
namespace IKVM.Runtime
{
    public delegate TResult MH<TResult>();
    public delegate TResult MH<T1, TResult>(T1 a1);
    public delegate TResult MH<T1, T2, TResult>(T1 a1, T2 a2);
    public delegate TResult MH<T1, T2, T3, TResult>(T1 a1, T2 a2, T3 a3);
    public delegate TResult MH<T1, T2, T3, T4, TResult>(T1 a1, T2 a2, T3 a3, T4 a4);
    public delegate TResult MH<T1, T2, T3, T4, T5, TResult>(T1 a1, T2 a2, T3 a3, T4 a4, T5 a5);

    public delegate void MHV();
    public delegate void MHV<T1>(T1 a1);
    public delegate void MHV<T1, T2>(T1 a1, T2 a2);
    public delegate void MHV<T1, T2, T3>(T1 a1, T2 a2, T3 a3);
    public delegate void MHV<T1, T2, T3, T4>(T1 a1, T2 a2, T3 a3, T4 a4);
    public delegate void MHV<T1, T2, T3, T4, T5>(T1 a1, T2 a2, T3 a3, T4 a4, T5 a5);
}
