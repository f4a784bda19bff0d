using System;
using System.Linq;
using System.Windows.Forms;
using sm64pcBuilder2.My;
using static sm64pcBuilder2.Globals.Enums;
using static sm64pcBuilder2.Globals.SecretCodes;
using Utils = sm64pcBuilder2.Modules.Utils;

namespace sm64pcBuilder2.Forms
{
	/// <summary>
	/// Takes a typed code and answers it from the secret codes.
	/// </summary>
	internal partial class Console
	{
		private static readonly Random random = new();

		public Console()
		{
			InitializeComponent();
			Icon = Utils.LoadAppIcon(0);
		}

		private void TbInput_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Enter)
				return;
			e.SuppressKeyPress = true;
			LblOutput.Text = Answer(TbInput.Text);
			TbInput.Clear();
		}

		/// <summary>
		/// A blooper code replies with one of its responses; the correct code unlocks what it
		/// names first. Anything else is unknown; an empty line gets no reply.
		/// </summary>
		internal string Answer(string input)
		{
			string typed = input.Trim().ToLower();
			if (typed.Length == 0)
				return "";
			var code = S.SecretCode.All().FirstOrDefault(c => c.Inputs.Contains(typed));
			if (code == null)
				return "Unknown code: \"" + input.Trim() + "\"";
			if (code.Type == N.CodeType.Correct && code == S.CoopDev)
			{
				Properties.Settings.Default.codeCoopDev = true;
				Properties.Settings.Default.Save();
				var lbRepo = MyProject.Forms.Sm64pcBuilder2.LbRepo;
				if (!lbRepo.Items.Contains(code.Name))
					lbRepo.Items.Add(code.Name);
			}
			return code.Responses[random.Next(code.Responses.Length)];
		}

		public void Open(string caption, int baseWidth, int baseHeight)
		{
			Width = (int)Math.Round(baseWidth * MyProject.Forms.Sm64pcBuilder2.systemDPIX);
			Height = (int)Math.Round(baseHeight * MyProject.Forms.Sm64pcBuilder2.systemDPIY);
			Text = caption;
			ShowDialog();
		}
	}
}
