/// <summary>
/// ByteValue, Short, UInt, Long and Pointer are other names for SByte, Int16, UInt32, Int32 and
/// IntPtr.
/// </summary>
internal enum NodeKind
{
	Empty,
	Boolean,
	Char,
	SByte,
	Byte,
	Int16,
	UInt32,
	Int32,
	Int64,
	UInt64,
	Single,
	Double,
	IntPtr,
	UIntPtr,
	Object,
	Node,
	Array,
	Field,
	Local,
	Argument,
	Method,
	Type,
	Token,
	ByteValue = SByte,
	Short = Int16,
	UInt = UInt32,
	Long = Int32,
	Pointer = IntPtr
}
