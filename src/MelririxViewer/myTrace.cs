namespace MelririxViewer
{
    /// <summary>
    /// トレース出力 (Form1 が生成するのみ)
    /// </summary>
    public class myTrace
    {
    }
}
