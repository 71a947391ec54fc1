using System.Runtime.CompilerServices;

/// <summary>
/// Base for typed holders: each pairs a value with a tag that AssignFrom and Clone carry along.
/// </summary>
internal abstract class ValueBase
{
	private object tag;

	public object GetTag()
	{
		return this.tag;
	}

	public void SetTag(object a)
	{
		this.tag = a;
	}

	public virtual ValueBase Clone()
	{
		// MemberwiseClone is shallow: the tag and any reference value are shared with the copy.
		return (ValueBase)this.MemberwiseClone();
	}

	[SpecialName]
	public abstract object GetObjectValue();

	[SpecialName]
	public abstract void SetObjectValue(object a);

	[SpecialName]
	public abstract NodeKind GetKind();

	/// <summary>
	/// The tag is copied first, then the value goes through SetObjectValue.
	/// </summary>
	public virtual ValueBase AssignFrom(ValueBase a)
	{
		// The tag is set before SetObjectValue, so a failed conversion still leaves the new tag.
		this.SetTag(a.GetTag());
		this.SetObjectValue(a.GetObjectValue());
		return this;
	}

	[SpecialName]
	public virtual bool IsEmpty()
	{
		return false;
	}
}
