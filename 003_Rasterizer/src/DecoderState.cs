internal class DecoderState : ColorMapper
{
    internal int CurrentLevel;

    private uint[] colorTable;

    private int[] errorRow;

    private int[] nextErrorRow;

    private uint colorCount;

    private int position;

    internal override void ClearBuffers()
    {
        this.colorTable = null;
        this.errorRow = null;
        this.nextErrorRow = null;
    }
}
