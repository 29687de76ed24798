internal class RgbColorCache : DecoderState
{
    internal byte[,,] Cache;

    internal override void InitializeCache()
    {
        checked
        {
            this.Cache = new byte[256, 256, 256];
            int num = 0;
            int num2;
            do
            {
                num2 = 0;
                do
                {
                    int num3 = 0;
                    do
                    {
                        this.Cache[num, num2, num3] = 253;
                        num3++;
                    } while (num3 < 256);
                    num2++;
                } while (num2 < 256);
                num++;
            } while (num < 256);
            base.InitializeCache();
        }
    }

    internal override int GetCachedValue(byte red, byte green, byte blue)
    {
        int result;
        if (this.Cache[red, green, blue] != 253)
        {
            result = this.Cache[red, green, blue];
        }
        else
        {
            this.CurrentLevel = 20;
            byte b = (byte)this.MapColor(red, green, blue);
            this.Cache[red, green, blue] = b;
            result = b;
        }
        return result;
    }

    internal override void ClearBuffers()
    {
        this.Cache = null;
        base.ClearBuffers();
    }
}
