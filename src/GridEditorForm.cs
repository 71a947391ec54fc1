/*
 * A Windows Forms window whose every method body is handed off. Each method packs its receiver and
 * arguments into an object array and passes it to the ScriptRunner from ResourceLoader.GetRunner,
 * along with the stream from ResourceLoader.GetStream and a key string distinct to that method.
 * Execute is used where nothing comes back; Evaluate is used where a value is returned and cast.
 * The constructor fills nine default strings and a row count before it calls InitializeComponent.
 * Methods with ref parameters copy the array slots back afterwards, so whatever the runner leaves
 * in the array reaches the caller.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

public sealed class GridEditorForm : Form
{
	public GridEditorForm()
	{
		// The fields are passed by ref so that the slots InitializeDefaults reads back land
		// directly in them. This call comes first, so those fields are already filled by the time
		// InitializeComponent runs.
		InitializeDefaults(ref this.columnDefault1, ref this.columnDefault2, ref this.columnDefault3, ref this.columnDefault4, ref this.columnDefault5, ref this.columnDefault6, ref this.columnDefault7, ref this.columnDefault8, ref this.columnDefault9, ref this.defaultRowCount);
		this.InitializeComponent();
	}

	private void GridEditorForm_Load(object sender, EventArgs e)
	{
		// Event handlers use the array order form, sender, event args.
		object[] args = new object[] { this, sender, e };
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "#\\B$WNK'![", args);
	}

	/// <summary>
	/// This method takes no sender or event args, so only the form goes into the array.
	/// </summary>
	private void Start_Click()
	{
		object[] args = new object[] { this };
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "m0Sf6NK'![", args);
	}

	private void Stop_Click()
	{
		object[] args = new object[] { this };
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), ".gM)qNK'![", args);
	}

	private void Exit_click()
	{
		object[] args = new object[] { this };
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "OogZ)NK'![", args);
	}

	private void Save_Click()
	{
		object[] args = new object[] { this };
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "T,s#RNK'![", args);
	}

	private void Process_data_click()
	{
		object[] args = new object[] { this };
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), ">oSfbNK'![", args);
	}

	/// <summary>
	/// Evaluate's result is unboxed to int. A null result throws NullReferenceException, and a
	/// boxed value of another type throws InvalidCastException.
	/// </summary>
	private int MapIndex(int value)
	{
		object[] args = new object[] { this, value };
		return (int)ResourceLoader.GetRunner().Evaluate(ResourceLoader.GetStream(), "2LUUHNK'![", args);
	}

	private void UpdateControls()
	{
		object[] args = new object[] { this };
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "MA;/4NK'![", args);
	}

	private void LoadRows()
	{
		object[] args = new object[] { this };
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "J1Q_ANK'![", args);
	}

	private void ApplyCustomColors()
	{
		object[] args = new object[] { this };
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "DE3`<NK'![", args);
	}

	private void RF_REF_LEVEL_Click(object sender, EventArgs e)
	{
		object[] args = new object[] { this, sender, e };
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "LLcF+NK'![", args);
	}

	private void MIXER_REF_OFSET_Click(object sender, EventArgs e)
	{
		object[] args = new object[] { this, sender, e };
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "P%Tf9NK'![", args);
	}

	private void IF_Ref_Ofset_Click(object sender, EventArgs e)
	{
		object[] args = new object[] { this, sender, e };
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "q.>YJNK'![", args);
	}

	private void ATTEN_1_DATA_Click(object sender, EventArgs e)
	{
		object[] args = new object[] { this, sender, e };
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "<+1fJNK'![", args);
	}

	private void ATTEN_2_DATA_Click(object sender, EventArgs e)
	{
		object[] args = new object[] { this, sender, e };
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "HXMkpNK'![", args);
	}

	private void GridEditorForm_FormClosed(object sender, FormClosedEventArgs e)
	{
		object[] args = new object[] { this, sender, e };
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "j*ZlJNK'![", args);
	}

	private void DataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
	{
		object[] args = new object[] { this, sender, e };
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "`da#0NK'![", args);
	}

	private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
	{
		object[] args = new object[] { this, sender, e };
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "%??F/NK'![", args);
	}

	/// <summary>
	/// The bool from Evaluate is returned as ProcessCmdKey's answer on whether the key was handled.
	/// Message is a struct, so args[1] holds a boxed copy of msg, not msg itself.
	/// </summary>
	protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
	{
		object[] args = new object[] { this, msg, keyData };
		// The runner and stream are fetched before the try, so if either call throws, the finally
		// block never runs and msg is left as it came in.
		ScriptRunner runner = ResourceLoader.GetRunner();
		Stream stream = ResourceLoader.GetStream();
		try
		{
			return (bool)runner.Evaluate(stream, "NJ3@QNK'![", args);
		}
		finally
		{
			// This runs even when Evaluate throws. It copies the runner's possibly changed Message
			// back into the caller's ref, and throws if the slot no longer holds a Message.
			msg = (Message)args[1];
		}
	}

	/// <summary>
	/// The (string) cast lets a null result through as null but throws on any non-string result.
	/// </summary>
	private string FormatValue(string value)
	{
		object[] args = new object[] { this, value };
		return (string)ResourceLoader.GetRunner().Evaluate(ResourceLoader.GetStream(), "Mk5ohNK'![", args);
	}

	private void DeleteRow(int rowIndex)
	{
		object[] args = new object[] { this, rowIndex };
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "@\\/R?NK'![", args);
	}

	private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
	{
		object[] args = new object[] { this, sender, e };
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "l)K`(NK'![", args);
	}

	private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
	{
		object[] args = new object[] { this, sender, e };
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "+b#H4NK'![", args);
	}

	private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
	{
		object[] args = new object[] { this, sender, e };
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "V5K<6NK'![", args);
	}

	private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
	{
		object[] args = new object[] { this, sender, e };
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "Q@\"XQNK'![", args);
	}

	private void SelectRow(int rowIndex)
	{
		object[] args = new object[] { this, rowIndex };
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "K!1/pNK'![", args);
	}

	/// <summary>
	/// The disposing flag travels with the form. Whatever is released or passed on to base disposal
	/// happens inside the runner's body.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		object[] args = new object[] { this, disposing };
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "XJ1]8NK'![", args);
	}

	private void ClearRows()
	{
		object[] args = new object[] { this };
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "bX@JPNK'![", args);
	}

	/// <summary>
	/// This method is static, so no form goes into the array, and the ten incoming values are boxed
	/// in order. From the constructor they arrive as nine nulls and 0. The finally block writes
	/// back even when Execute throws: slots 0 to 8 are cast to string and slot 9 to int, so a slot
	/// of the wrong type throws at its cast.
	/// </summary>
	private static void InitializeDefaults(ref string value1, ref string value2, ref string value3, ref string value4, ref string value5, ref string value6, ref string value7, ref string value8, ref string value9, ref int count)
	{
		object[] args = new object[] { value1, value2, value3, value4, value5, value6, value7, value8, value9, count };
		ScriptRunner runner = ResourceLoader.GetRunner();
		Stream stream = ResourceLoader.GetStream();
		try
		{
			runner.Execute(stream, "?k&-WNK'![", args);
		}
		finally
		{
			value1 = (string)args[0];
			value2 = (string)args[1];
			value3 = (string)args[2];
			value4 = (string)args[3];
			value5 = (string)args[4];
			value6 = (string)args[5];
			value7 = (string)args[6];
			value8 = (string)args[7];
			value9 = (string)args[8];
			count = (int)args[9];
		}
	}

	/// <summary>
	/// Only the form is passed. The control fields below are never assigned by code in this class,
	/// so any value they hold arrives through the runner.
	/// </summary>
	private void InitializeComponent()
	{
		object[] args = new object[] { this };
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "Zk&1XNK'![", args);
	}

	/// <summary>
	/// No code in this class reads or writes these editing-state fields directly. They are
	/// reachable only through the form reference the runner receives.
	/// </summary>
	private int currentRowIndex;

	private int currentColumnIndex;

	private string lastCellValue;

	private string editedCellValue;

	/// <summary>
	/// The nine default strings are filled from slots 0 to 8 of InitializeDefaults' array, in
	/// declaration order.
	/// </summary>
	private string columnDefault1;

	private string columnDefault2;

	private string columnDefault3;

	private string columnDefault4;

	private string columnDefault5;

	private string columnDefault6;

	private string columnDefault7;

	private string columnDefault8;

	private string columnDefault9;

	private bool isEditing;

	private TextBox editingTextBox;

	private ComboBox editingComboBox;

	private string pendingValue;

	private string previousValue;

	/// <summary>
	/// This comes from slot 9 of InitializeDefaults' array and is cast to int.
	/// </summary>
	private int defaultRowCount;

	/// <summary>
	/// This is the container that holds designer components for the form.
	/// </summary>
	private IContainer components;

	private TableLayoutPanel buttonPanel;

	private Button Start;

	private Button Stop;

	private Button Exit;

	private Button Save;

	private Button Process;

	private TableLayoutPanel settingsPanel;

	private Label label1;

	private Label label2;

	private NumericUpDown subnet_range;

	private DataGridView dataGridView1;

	/// <summary>
	/// Three text columns are followed by eight combo box columns.
	/// </summary>
	private DataGridViewTextBoxColumn textBoxColumn1;

	private DataGridViewTextBoxColumn textBoxColumn2;

	private DataGridViewTextBoxColumn textBoxColumn3;

	private DataGridViewComboBoxColumn comboBoxColumn1;

	private DataGridViewComboBoxColumn comboBoxColumn2;

	private DataGridViewComboBoxColumn comboBoxColumn3;

	private DataGridViewComboBoxColumn comboBoxColumn4;

	private DataGridViewComboBoxColumn comboBoxColumn5;

	private DataGridViewComboBoxColumn comboBoxColumn6;

	private DataGridViewComboBoxColumn comboBoxColumn7;

	private DataGridViewComboBoxColumn comboBoxColumn8;
}
