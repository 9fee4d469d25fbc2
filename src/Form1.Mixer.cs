using System;
using System.Drawing;
using System.Windows.Forms;

namespace ProcessorInterfaceApp
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Pushes the startup state to the processor: unity gains, A to output 1 and B to output 2,
        /// normal polarity, both outputs on.
        /// </summary>
        private unsafe void Form1_Load(object sender, EventArgs e)    //Initialisation des differentes variables
        {
            inALevel.TickFrequency = 10;     //Trace le trait d'echelle sous les trackbars
            inBLevel.TickFrequency = 10;     //
            out1Level.TickFrequency = 10;     //
            out2Level.TickFrequency = 10;     //

            // A linear level of 1.0 is 20*log10(1) = 0 dB, the same value Level_Changed writes for
            // a trackbar at 100.
            Module1.GetProcessorInterface()->inALevel = (float)1.0;//Niveau linear de la voie A en entree
            Module1.GetProcessorInterface()->inBLevel = (float)1.0;//Niveau linear de la voie B en entree
            Module1.GetProcessorInterface()->out1Level = (float)1.0;//Niveau linear de la voie 1 en sortie
            Module1.GetProcessorInterface()->out2Level = (float)1.0;//Niveau linear de la voie 2 en sortie

            // Codes match choiceOuput1_SelectedIndexChanged: 0 is "In A", 1 is "In B", 2 is "A+B".
            Module1.GetProcessorInterface()->choiceOuput1 = 0;   //Sortie 1 = entree A par defaut
            Module1.GetProcessorInterface()->choiceOuput2 = 1;   //Sortie 2 = entree B par defaut

            // In pola_Click, 1 means normal polarity and 0 means inverted, with the button then
            // showing "Inv.".
            Module1.GetProcessorInterface()->out1NormalPolarity = 1;    //Pola 1 en inverse par defaut
            Module1.GetProcessorInterface()->out2NormalPolarity = 1;    //Pola 2 en inverse par defaut

            // 1 means the output is playing, the same state mute_Click sets when it clears
            // mainMute.
            Module1.GetProcessorInterface()->out1On = 1;     //Entree B muette
            Module1.GetProcessorInterface()->out2On = 1;   //Sortie muette


        }


        //--------------------------------------------------------------------------------------------------------------------------

        //																		Actions sur les boutons



        //----------------------------------------------------------------------------------------------------------------------------
        //                                                          Mute:
        private unsafe void mute_Click(object sender, EventArgs e)  //Sur le bouton mute on modifie l'etat des Trackbars, des boutons de mute associes et la visu des vumetres
        {
            // The main mute overrides both output mutes. Each button text is set along with its
            // flag because mute1_Click() reads mute1.Text rather than out1On.
            if (Module1.GetProcessorInterface()->mainMute != 0)
            {
                mute.BackColor = Color.Silver;
                Module1.GetProcessorInterface()->mainMute = 0;
                mute1.Text = "On";
                mute1.BackColor = Color.Silver;
                Module1.GetProcessorInterface()->out1On = 1;
                mute2.Text = "On";
                mute2.BackColor = Color.Silver;
                Module1.GetProcessorInterface()->out2On = 1;
            }
            else
            {
                mute.BackColor = Color.Red;
                Module1.GetProcessorInterface()->mainMute = 1;
                mute1.Text = "Off";
                mute1.BackColor = Color.Red;
                Module1.GetProcessorInterface()->out1On = 0;
                mute2.Text = "Off";
                mute2.BackColor = Color.Red;
                Module1.GetProcessorInterface()->out2On = 0;
            }

        }

        //----------------------------------------------------------------------------------------------------------------------------
        //                                                          Trackbar
        private unsafe void Level_Changed(object sender, EventArgs evBar)  //Sur modification de valleur d'un trackbar on lit son niveau et la modifie
        {
            // Shared handler for all four trackbars. The sender is matched by reference, so any
            // other sender leaves every level unchanged.
            float level;
            string levelTextA;
            string levelTextB;
            string levelTextOut;

            var scrollBar = sender as TrackBar;

            if (scrollBar == inALevel)
            {
                // Trackbar units are hundredths of linear gain. For example, 50 gives 0.5, which
                // is about -6.02 dB, and 100 gives 1.0, which is 0 dB.
                level = inALevel.Value / 100f;
                Module1.GetProcessorInterface()->inALevel = level;     //On applique le niveau au processeur
                // The linear value has already gone to the processor, so converting it to dB here
                // only affects the display. A Value of 0 gives Log10(0), negative infinity, which
                // falls into the second format branch.
                level = (float)System.Math.Log10(level) * 20;                 //On change le niveau en dB
                // Above -10 dB the fixed-point format is used. Lower values keep at most one
                // decimal, so 30 gives 0.3, about -10.46 dB, shown as "-10.5".
                if (level > -10)			       //On met le niveau sur deux decimales
                    levelTextA = string.Format("{0:F}", level);
                else levelTextA = string.Format("{0:#,##.#}", level);

                LevelA.Text = levelTextA + "dB";				//On ecrit le niveau en dB dans la textbox associee
            }


            if (scrollBar == inBLevel)
            {
                level = inBLevel.Value / 100f;
                Module1.GetProcessorInterface()->inBLevel = level;
                level = (float)System.Math.Log10(level) * 20;					//idem on change pour l'entree B
                if (level > -10)
                    levelTextB = string.Format("{0:F}", level);
                else levelTextB = string.Format("{0:#,##.#}", level);

                LevelB.Text = levelTextB + "dB";
            }

            if (scrollBar == out1Level)
            {
                level = out1Level.Value / 100f;           //idem pour la sortie 1
                Module1.GetProcessorInterface()->out1Level = level;
                level = (float)System.Math.Log10(level) * 20;
                if (level > -10)
                    levelTextOut = string.Format("{0:F}", level);
                else levelTextOut = string.Format("{0:#,##.#}", level);

                level1.Text = levelTextOut + "dB";
            }

            if (scrollBar == out2Level)
            {
                level = out2Level.Value / 100f;             //idem pour la sortie 2
                Module1.GetProcessorInterface()->out2Level = level;
                level = (float)System.Math.Log10(level) * 20;
                if (level > -10)
                    levelTextOut = string.Format("{0:F}", level);
                else levelTextOut = string.Format("{0:#,##.#}", level);

                level2.Text = levelTextOut + "dB";
            }

        }

        /// <summary>
        /// Keyed on the item text. Any text other than the three listed leaves the previous routing
        /// code in place.
        /// </summary>
        private unsafe void choiceOuput1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ("In A" == choiceOuput1.Text)
                Module1.GetProcessorInterface()->choiceOuput1 = 0;//Si l'utilisateur choisi le sorti a la sortie 1 on set le memoire a 0
            else if ("In B" == choiceOuput1.Text)
                Module1.GetProcessorInterface()->choiceOuput1 = 1;//Si l'utilisateur choisi le sorti b la sortie 1 on set le memoire a 1
            else if ("A+B" == choiceOuput1.Text)
                Module1.GetProcessorInterface()->choiceOuput1 = 2;//Si l'utilisateur choisi le sorti a+b a la sortie 1 on set le memoire a 2
        }

        /// <summary>
        /// Same codes as output 1. The default of 1 set in Form1_Load corresponds to "In B".
        /// </summary>
        private unsafe void choiceOuput2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ("In A" == choiceOuput2.Text)
                Module1.GetProcessorInterface()->choiceOuput2 = 0;//Si l'utilisateur choisi le sorti a a la sortie 2 on set le memoire a 0
            else if ("In B" == choiceOuput2.Text)
                Module1.GetProcessorInterface()->choiceOuput2 = 1;//Si l'utilisateur choisi le sorti b a la sortie 2 on set le memoire a 1
            else if ("A+B" == choiceOuput2.Text)
                Module1.GetProcessorInterface()->choiceOuput2 = 2;//Si l'utilisateur choisi le sorti a+b a la sortie 2 on set le memoire a 2
        }

        //-----------------------------------------------------------------------------------------
        //                                      Affichage des Vu metres
        private unsafe void timer40ms_Tick(object sender, EventArgs e) //Timer pour les vu mètres
        {
            // Runs on each timer tick. Each medianPower reading is divided by 316, and the bar is
            // then drawn in 5-pixel segments, one for every 7 units.
            int j;
            int i;
            int k;
            int l;
            int m;

            // Example: a reading of 22120 gives 70, so segments are drawn for offsets 0, 7 and so
            // on up to 63, which is 10 segments.
            ushort VuMetreA = (ushort)(Module1.GetProcessorInterface()->medianPowerInA / 316); 	//On Normalise pour les 20 leds du VU metre
            ushort VuMetreB = (ushort)(Module1.GetProcessorInterface()->medianPowerInB / 316);
            ushort VuMetreOut1 = (ushort)(Module1.GetProcessorInterface()->medianPowerOut1 / 316);
            ushort VuMetreOut2 = (ushort)(Module1.GetProcessorInterface()->medianPowerOut2 / 316);


            Rectangle VuOut1 = new Rectangle(0, 0, 0, 0);	//Création des dits rectangles
            Rectangle Vu_B1 = new Rectangle(0, 0, 0, 0);
            Rectangle Vu_A1 = new Rectangle(0, 0, 0, 0);

            Rectangle VUOut2 = new Rectangle(0, 0, 0, 0);

            // The four bar areas span y 46 to 258 and are cleared on every tick before any bar is
            // drawn.
            Rectangle BackGround = new Rectangle(13, 46, 19, 212);	//Rectangle de fond sans couleur
            Rectangle BackGround1 = new Rectangle(36, 46, 19, 212);
            Rectangle BackGround2 = new Rectangle(116, 46, 19, 212);
            Rectangle BackGround3 = new Rectangle(139, 46, 19, 212);
            GraphicVuMeter.FillRectangle(BackGroundVuMeter, BackGround);
            GraphicVuMeter.FillRectangle(BackGroundVuMeter, BackGround1);
            GraphicVuMeter.FillRectangle(BackGroundVuMeter, BackGround2);
            GraphicVuMeter.FillRectangle(BackGroundVuMeter, BackGround3);
            // Scale marks at y 256, 221, 186, 151, 116, 81 and 46. That is 7 marks 35 pixels
            // apart, one for every 5 segments of 7 units.
            for (i = 256; i >= 46; i -= 35)
                //On parcourt les portions de Vue métres relatives au niveau de A ie toutes les 7 leds
            {
                Rectangle Scale1 = new Rectangle(31, i, 4, 2);	//On place le rectangle de fond de couleur
                GraphicVuMeter.FillRectangle(BackGroundVuMeter, Scale1);
                Rectangle Scale2 = new Rectangle(54, i, 4, 2);
                GraphicVuMeter.FillRectangle(BackGroundVuMeter, Scale2);
                Rectangle Scale11 = new Rectangle(134, i, 4, 2);
                GraphicVuMeter.FillRectangle(BackGroundVuMeter, Scale11);
                Rectangle Scale12 = new Rectangle(157, i, 4, 2);		//Clair sur les rectangles qui ne sont pas remplis
                GraphicVuMeter.FillRectangle(BackGroundVuMeter, Scale12);
            }


            // The bar is redrawn from the bottom. Each segment's top is at 251 - j, and its colour
            // comes from VuMeter_BarGraph for that offset.
            if (VuMetreA != MeminA)	//Si la valeur actuelle est differente de la precedente
            {
                j = 0;
                while (j < VuMetreA)	/*On colorie chaque rectangle un par un jusqu'à arriver à la valeur actuelle*/
                {

                    Vu_A1 = new Rectangle(15, 251 - j, 16, 5);
                    GraphicVuMeter.FillRectangle(VuMeter_BarGraph(j), Vu_A1);	//On ecrit le rectangle en couleur
                    j += 7;
                }

            }
            if (VuMetreB != MeminB)	//idem pour l'entree B
            {
                k = 0;
                while (k < VuMetreB)
                {

                    Vu_B1 = new Rectangle(38, 251 - k, 16, 5);
                    GraphicVuMeter.FillRectangle(VuMeter_BarGraph(k), Vu_B1);
                    k += 7;
                }

            }
            if (VuMetreOut1 != MemOut1)	//idem pour la sortie 1
            {
                l = 0;
                while (l < VuMetreOut1)
                {

                    VuOut1 = new Rectangle(118, 251 - l, 16, 5);
                    GraphicVuMeter.FillRectangle(VuMeter_BarGraph(l), VuOut1);
                    l += 7;
                }

            }
            if (VuMetreOut2 != MemOut2)	//idem pour la sortie 2
            {
                m = 0;
                while (m < VuMetreOut2)
                {

                    VUOut2 = new Rectangle(141, 251 - m, 16, 5);
                    GraphicVuMeter.FillRectangle(VuMeter_BarGraph(m), VUOut2);
                    m += 7;
                }
            }
        }
        //-----------------------------------------------------------------------------------------
        //                                      Inversion de phase
        private unsafe void pola_Click(uint output)
        {

            // Variant driven by button text: the caller must set pola1.Text or pola2.Text before
            // calling. "Inv." writes 0 and any other text writes 1. Only the linked output's text
            // is updated here. An output other than 1 or 2 changes nothing.
            if (output == 1)
            {
                if (pola1.Text == "Inv.")
                {
                    Module1.GetProcessorInterface()->out1NormalPolarity = 0;
                    // Stereo linking depends on Stereo_Mono.Text being exactly "Stereo". In that
                    // mode both outputs always end with the same polarity.
                    if (this.Stereo_Mono.Text == "Stereo")
                    {
                        pola2.Text = "Inv.";
                        Module1.GetProcessorInterface()->out2NormalPolarity = 0;
                    }
                }

                else
                {
                    Module1.GetProcessorInterface()->out1NormalPolarity = 1;
                    if (this.Stereo_Mono.Text == "Stereo")
                    {
                        pola2.Text = "Norm.";
                        Module1.GetProcessorInterface()->out2NormalPolarity = 1;
                    }
                }
            }
            else if (output == 2)
            {
                if (pola2.Text == "Inv.")
                {
                    Module1.GetProcessorInterface()->out2NormalPolarity = 0;
                    if (this.Stereo_Mono.Text == "Stereo")
                    {
                        pola1.Text = "Inv.";
                        Module1.GetProcessorInterface()->out1NormalPolarity = 0;
                    }
                }
                else
                {
                    Module1.GetProcessorInterface()->out2NormalPolarity = 1;
                    if (this.Stereo_Mono.Text == "Stereo")
                    {
                        pola1.Text = "Norm.";
                        Module1.GetProcessorInterface()->out1NormalPolarity = 1;
                    }
                }
            }

        }
        /// <summary>
        /// Click variant: toggles on the stored flag rather than the text, then sets the text to
        /// match. In "Stereo" the other output is forced to the same state.
        /// </summary>
        private unsafe void pola_Click(object sender, EventArgs e)
        {
            //Dans gui class Pola_Click

            if (object.ReferenceEquals(sender, pola1))	//Si on appuie sur le bouton presentant les entrees
            {
                if (Module1.GetProcessorInterface()->out1NormalPolarity != 0)
                {
                    pola1.Text = "Inv.";		//Le bouton devient "Inv" car le signal est en phase normale
                    Module1.GetProcessorInterface()->out1NormalPolarity = 0;	//On passe le signal en inverse de phase
                    if (this.Stereo_Mono.Text == "Stereo")
                    {
                        pola2.Text = "Inv.";		//Si on est en stereo alors les deux entrees sont modifiees idem que precedemment 
                        Module1.GetProcessorInterface()->out2NormalPolarity = 0;
                    }
                }

                else
                {
                    pola1.Text = "Norm.";
                    Module1.GetProcessorInterface()->out1NormalPolarity = 1;
                    if (this.Stereo_Mono.Text == "Stereo")
                    {
                        pola2.Text = "Norm.";
                        Module1.GetProcessorInterface()->out2NormalPolarity = 1;
                    }
                }
            }
            if (object.ReferenceEquals(sender, pola2))	//idem pour les sorties
            {
                if (Module1.GetProcessorInterface()->out2NormalPolarity != 0)
                {
                    pola2.Text = "Inv.";
                    Module1.GetProcessorInterface()->out2NormalPolarity = 0;
                    if (this.Stereo_Mono.Text == "Stereo")
                    {
                        pola1.Text = "Inv.";
                        Module1.GetProcessorInterface()->out1NormalPolarity = 0;
                    }
                }
                else
                {
                    pola2.Text = "Norm.";
                    Module1.GetProcessorInterface()->out2NormalPolarity = 1;
                    if (this.Stereo_Mono.Text == "Stereo")
                    {
                        pola1.Text = "Norm.";
                        Module1.GetProcessorInterface()->out1NormalPolarity = 1;
                    }
                }
            }
        }

        //-------------------------------------------------------------------------------------
        //                                 mute1
        private unsafe void mute1_Click()	//idem pour le bouton mute1
        {
            // Driven by text, so the caller sets mute1.Text first. mainMute becomes 1 only when
            // both outputs are off, and turning output 1 on always clears it.
            if (mute1.Text == "Off")
            {
                mute1.BackColor = Color.Red;
                Module1.GetProcessorInterface()->out1On = 0;
                if (Module1.GetProcessorInterface()->out2On == 0)
                {
                    this.mute.BackColor = Color.Red;
                    Module1.GetProcessorInterface()->mainMute = 1;
                }
            }
            else
            {
                mute1.BackColor = Color.Silver;
                Module1.GetProcessorInterface()->out1On = 1;
                this.mute.BackColor = Color.Silver;
                Module1.GetProcessorInterface()->mainMute = 0;
            }

        }
        /// <summary>
        /// Click variant: toggles on out1On and keeps the text, colour and mainMute consistent with
        /// the rule of the text-driven version.
        /// </summary>
        private unsafe void mute1_Click(object sender, EventArgs e)		//idem pour le bouton mute1
        {
            if (Module1.GetProcessorInterface()->out1On != 0)
            {
                mute1.Text = "Off";
                mute1.BackColor = Color.Red;
                Module1.GetProcessorInterface()->out1On = 0;
                if (Module1.GetProcessorInterface()->out2On == 0)
                {
                    this.mute.BackColor = Color.Red;
                    Module1.GetProcessorInterface()->mainMute = 1;
                }
            }
            else
            {
                mute1.Text = "On";
                mute1.BackColor = Color.Silver;
                Module1.GetProcessorInterface()->out1On = 1;
                this.mute.BackColor = Color.Silver;
                Module1.GetProcessorInterface()->mainMute = 0;
            }
        }
    }
}
