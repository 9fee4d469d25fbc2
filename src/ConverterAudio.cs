internal class ConverterAudio
{
    public uint index;
    public string Name;
    public int format;
    public ConverterAudio(uint i, string n, int f)
    {
        this.index = i;
        this.Name = n;
        this.format = f;
    }
    public ConverterAudio()
    {
    }
}
