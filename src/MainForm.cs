#pragma warning disable
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using BFDX.Windows.Forms;

/// <summary>
/// Every method here packs this form into args[0], then its own parameters in order, and hands them
/// to the script runner.
/// </summary>
public sealed class MainForm : Form
{
	private string currentName;

	private List<CacheTag> cacheTags;

	private IContainer components;

	private Button button1;

	private TableLayoutPanel tableLayoutPanel1;

	private Label label1;

	private Label label2;

	private ComboBox comboBox1;

	private ComboBox comboBox2;

	private Label label3;

	private ComboBox comboBox3;

	private Label label4;

	private ComboBox comboBox4;

	private ComboBox comboBox5;

	private Label label5;

	private ExNumericUpDown numericUpDown1;

	private Label label6;

	private Label label7;

	private ComboBox comboBox6;

	private Label label8;

	private ComboBox comboBox7;

	private Label label9;

	private ComboBox comboBox8;

	private ComboBox comboBox9;

	private Label label10;

	public MainForm()
	{
		// All form members are built by the script runner, which receives this form as args[0].
		this.InitializeComponent();
	}

	/// <summary>
	/// Each method passes its own key string to the runner; no two methods share one.
	/// </summary>
	private void LoadSettings()
	{
		object[] args = new object[1];
		args[0] = this;
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "+$ksKNK'![", args);
	}

	private void SaveSettings()
	{
		object[] args = new object[1];
		args[0] = this;
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "j&;#\"NK'![", args);
	}

	/// <summary>
	/// The event handlers all use a three-slot layout: form, sender, event args.
	/// </summary>
	private void MainForm_Load(object sender, EventArgs e)
	{
		object[] args = new object[3];
		args[0] = this;
		args[1] = sender;
		args[2] = e;
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "C7L<FNK'![", args);
	}

	private void MainForm_FormClosing(object sender, EventArgs e)
	{
		object[] args = new object[3];
		args[0] = this;
		args[1] = sender;
		args[2] = e;
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "Z_*8=NK'![", args);
	}

	private void button1_Click(object sender, EventArgs e)
	{
		object[] args = new object[3];
		args[0] = this;
		args[1] = sender;
		args[2] = e;
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "%\\JcBNK'![", args);
	}

	private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
	{
		object[] args = new object[3];
		args[0] = this;
		args[1] = sender;
		args[2] = e;
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), ";kK)2NK'![", args);
	}

	private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
	{
		object[] args = new object[3];
		args[0] = this;
		args[1] = sender;
		args[2] = e;
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "d[lJ[NK'![", args);
	}

	private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
	{
		object[] args = new object[3];
		args[0] = this;
		args[1] = sender;
		args[2] = e;
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), ";kB#1NK'![", args);
	}

	private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
	{
		object[] args = new object[3];
		args[0] = this;
		args[1] = sender;
		args[2] = e;
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "VO<I*NK'![", args);
	}

	private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
	{
		object[] args = new object[3];
		args[0] = this;
		args[1] = sender;
		args[2] = e;
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "rL&\\,NK'![", args);
	}

	private void comboBox6_SelectedIndexChanged(object sender, EventArgs e)
	{
		object[] args = new object[3];
		args[0] = this;
		args[1] = sender;
		args[2] = e;
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "249JcNK'![", args);
	}

	private void comboBox7_SelectedIndexChanged(object sender, EventArgs e)
	{
		object[] args = new object[3];
		args[0] = this;
		args[1] = sender;
		args[2] = e;
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "NL5`eNK'![", args);
	}

	private void numericUpDown1_ValueChanged(object sender, EventArgs e)
	{
		object[] args = new object[3];
		args[0] = this;
		args[1] = sender;
		args[2] = e;
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "`L)[HNK'![", args);
	}

	/// <summary>
	/// The key state goes in as args[2]; the boxed Message in args[1] is the runner's copy.
	/// </summary>
	protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
	{
		object[] args = new object[3];
		args[0] = this;
		args[1] = msg;
		args[2] = keyData;
		// Runner and stream are fetched before the try, so if either call throws, the finally and
		// its write-back never run.
		ScriptRunner runner = ResourceLoader.GetRunner();
		Stream stream = ResourceLoader.GetStream();
		try
		{
			// The result is unboxed to bool, so a null or non-bool result throws here.
			return (bool)runner.Evaluate(stream, "Cn$HGNK'![", args);
		}
		finally
		{
			// Message is a struct passed by ref, so any change the runner made to the boxed copy
			// is written back. This happens even if the runner throws.
			msg = (Message)args[1];
		}
	}

	/// <summary>
	/// Takes only two slots: the form and the boxed disposing flag.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		object[] args = new object[2];
		args[0] = this;
		args[1] = disposing;
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "l^EipNK'![", args);
	}

	private void UpdateControls()
	{
		object[] args = new object[1];
		args[0] = this;
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "rF1hKNK'![", args);
	}

	private void InitializeComponent()
	{
		object[] args = new object[1];
		args[0] = this;
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "J4kraNK'![", args);
	}
}
