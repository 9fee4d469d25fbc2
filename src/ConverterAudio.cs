/// <summary>
/// Holds an index, name and sample rate; the parameterless constructor leaves all three at
/// defaults.
/// </summary>
internal class ConverterAudio
{
    public uint index;
    public string Name;
    public int sampleRate;
    public ConverterAudio(uint i, string n, int f)
    {
        this.index = i;
        this.Name = n;
        this.sampleRate = f;
    }
    public ConverterAudio()
    {
    }
}
