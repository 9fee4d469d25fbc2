using System;
using Xunit;

public unsafe class CompressorTests
{
    // Threshold 8000 (stored halved: 4000), ratio 5, attack 4 samples, release 8 samples, on channel One or Two.
    private static Func<short, short> Compressor(bool two)
    {
        Wave_io* pwi = &Bench.Start()->waveIo;
        if (two)
        {
            Module1.SetThresholdB(pwi, 8000);
            Module1.SetRatioB(pwi, 5.0);
            Module1.SetAttackB(pwi, 4);
            Module1.SetReleaseB(pwi, 8);
            return x => Module1.CompressChannelTwo(pwi, x);
        }
        Module1.SetThresholdA(pwi, 8000);
        Module1.SetRatioA(pwi, 5.0);
        Module1.SetAttackA(pwi, 4);
        Module1.SetReleaseA(pwi, 8);
        return x => Module1.CompressChannelOne(pwi, x);
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void BelowThresholdPassesAboveItTheRatioGrowsOverTheAttack(bool two)
    {
        Func<short, short> compress = Compressor(two);
        // Magnitudes below 4000 pass unchanged.
        Assert.Equal(3000, compress(3000));
        Assert.Equal(-3999, compress(-3999));
        // (x - 4000) / ((ratio - 1) * sqrt(n / attack) + 1) + 4000 for the n-th sample above the threshold
        short[] expected = { 10000, 6000, 5567, 5344, 5200, 5200 };
        // At n = 0 the first sample passes whole. At n = 1, 6000 / (4 × 0.5 + 1) = 2000, giving
        // 6000. From n = 4 the full ratio holds: 6000 / 5 + 4000 = 5200.
        foreach (short e in expected)
            Assert.Equal(e, compress(10000));
        // Negative samples are compressed symmetrically.
        Assert.Equal(-5200, compress(-10000));
    }

    [Fact]
    public void ReleaseCountsDownAndTheAttackResumesWhereItLeft()
    {
        Func<short, short> compress = Compressor(false);
        for (int n = 0; n < 5; n++) compress(10000);
        Assert.Equal(5200, compress(10000));
        // Samples below the threshold pass unchanged while the release counts.
        for (int n = 0; n < 4; n++) Assert.Equal(1000, compress(1000));
        // half the release counted: the attack is back at 2 of 4 samples
        Assert.Equal(5567, compress(10000));
        // A full release of 8 samples brings the attack back to 0, so the next loud sample passes
        // whole.
        for (int n = 0; n < 8; n++) compress(0);
        Assert.Equal(10000, compress(10000));
    }
}
