/*
 * Event handlers for the main form. They copy board-register label text into form fields and map
 * the channel input to the two channel checkboxes. They also rewrite the daily counter file,
 * dispose the form's components and clear the live readings. The ID label's handler sets
 * HWIDRight, and the channel-input handler does nothing until that flag is set. Several handlers
 * are empty.
 */
using System;
using System.IO;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Management;
using AdvancedHMIControls;

namespace AdvancedHMICS
{
	public partial class MainForm : Form
	{
		void bsbtnOUT2_Click(object sender, EventArgs e)
		{



		}




		void bsbtnOUT4_Click(object sender, EventArgs e)
		{


		}


		void label11_Click(object sender, EventArgs e)
		{
			
		}



		void label28_Click(object sender, EventArgs e)
		{


		}





		void lblIN7_ValueChanged(object sender, EventArgs e)
		{

			// Input changes are ignored unless HWIDRight is set.
			if (HWIDRight)
			{
				dataIn7 = lblIN7.Text;
				nmlblIN7.Text = lblIN7.Text;

				// "0" leaves the checkboxes as they are and only enables both. "1" or "2" checks
				// that channel and unchecks the other, and any other value clears both.
				if (dataIn7 != "0")
				{
					paraChannel = dataIn7;

					if (paraChannel == "1")
					{

						chkChn1.Checked = true;
						chkChn2.Checked = false;


					}
					else if (paraChannel == "2")
					{

						chkChn1.Checked = false;
						chkChn2.Checked = true;


					}
					else
					{
						chkChn1.Checked = false;
						chkChn2.Checked = false;



					}


				}
				else
				{
					chkChn1.Enabled = true;
					chkChn2.Enabled = true;

				}

			}
		}


		void bsbtnTesting_Click(object sender, EventArgs e)
		{


		}

		void btnResetCounter_Click(object sender, EventArgs e)
		{


			// The file holds four lines: year, month, day, then the counter.
			string path = @"C:\BraranexDAQ\Core\daily.txt";

			if (!File.Exists(path))
			{

				// Create a file to write to.
				try
				{
					using (StreamWriter sw = File.AppendText(path))

					{

						paraCounter = "0";
						sw.WriteLine(_year);
						sw.WriteLine(_month);
						sw.WriteLine(_day);
						sw.WriteLine(paraCounter);
						lblResultCounter.Text = paraCounter;
						CounterItem = int.Parse(paraCounter);
						sw.Close();
					}
				}
				catch (Exception ex) { MessageBox.Show(ex.Message); }
			}
			else if (File.Exists(path))
			{
				// Deleting first means AppendText starts an empty file, so the four lines replace
				// the old ones instead of being added after them.
				File.Delete(path);
				try
				{
					// If opening the file throws, the counter, its label and CounterItem keep
					// their old values, because they are only reset inside the using block.
					using (StreamWriter sw = File.AppendText(path))
					{

						paraCounter = "0";
						sw.WriteLine(_year);
						sw.WriteLine(_month);
						sw.WriteLine(_day);
						sw.WriteLine(paraCounter);
						lblResultCounter.Text = paraCounter;
						CounterItem = int.Parse(paraCounter);
						sw.Close();

					}
				}
				catch (Exception ex) { MessageBox.Show(ex.Message); }

			}
		}

		void btnBCCOMConnect_Click(object sender, EventArgs e)
		{


		}


		void lblBCStatus_Click(object sender, EventArgs e)
		{


		}





		void lblBCCOM_Click(object sender, EventArgs e)
		{


		}


		void label37_Click(object sender, EventArgs e)
		{


		}







		void bslblSpeedSub_TextChanged(object sender, EventArgs e)
		{
			dataSpeed_low = bslblSpeedSub.Text;
		}

		void bslblSpeed_TextChanged(object sender, EventArgs e)
		{
			dataSpeed_high = bslblSpeed.Text;
		}

		void bslblID_TextChanged(object sender, EventArgs e)
		{
			// The board's ID register; checkSysHardware compares it with the registered HW ID again.
			currentHWId = bslblID.Text;
			HWIDRight = true;
		}

		void bslbRT_TextChanged(object sender, EventArgs e)
		{
			// The board's result register: "0" idle, "1" OK, "2" NG, "3" testing.
			qltyResult = bslbRT.Text;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// The base Dispose runs whether or not components existed.
			base.Dispose(disposing);
		}

		private void resetDefaultState()
		{
			lblCurrent.Text = "----";
			lblVotage.Text = "----";
			lblSpeed.Text = "----";
			// The stored maxima go back to 0 along with the "----" placeholders.
			maxVotage = 0;
			maxCurrent = 0;
			maxSpeed = 0;
		}


	}
}
