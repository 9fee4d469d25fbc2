/*
 * Holds plain preset data with no behaviour: an OrderedPreset stores one item's name, a
 * Stereo_Mono string, integer input and output levels, output choice and mute strings, and two
 * OrderedOutput records, each of which holds a name, a delay, a pola string, HP and LP values, LS
 * and HS pairs and six EQ bands.
 */
using System.Windows.Forms;


public class OrderedOutput
{
	public string NameOut;
	public decimal delayUpDown;
	public string pola;

	public decimal HPUpDown1;
	public string HPChoice; 

	public decimal LPUpDown1;
	public string LPChoice; 

	public decimal LSUpDownFreq;
	public decimal LSUpDownGain;

	public decimal HSUpDownFreq;
	public decimal HSUpDownGain;

	public decimal EQ1UpDownFreq;
	public decimal EQ1UpDownGain;
	public decimal EQ1UpDownBW;

	public decimal EQ2UpDownFreq;
	public decimal EQ2UpDownGain;
	public decimal EQ2UpDownBW;

	public decimal EQ3UpDownFreq;
	public decimal EQ3UpDownGain;
	public decimal EQ3UpDownBW;

	public decimal EQ4UpDownFreq;
	public decimal EQ4UpDownGain;
	public decimal EQ4UpDownBW;

	public decimal EQ5UpDownFreq;
	public decimal EQ5UpDownGain;
	public decimal EQ5UpDownBW;

	public decimal EQ6UpDownFreq;
	public decimal EQ6UpDownGain;
	public decimal EQ6UpDownBW;
}

public class OrderedPreset
{
	public string ItemName;
   public string Stereo_Mono;
	

	public int inALevel; 
	public int inBLevel; 
	public int out1Level; 
	public int out2Level; 
	public string choiceOuput1;  
	public string choiceOuput2;
	public string mute1;  
	public string mute2;

	/// <summary>
	/// Neither output is created here, so both stay null until the caller assigns them.
	/// </summary>
	public OrderedOutput out1;
	public OrderedOutput out2;


}
