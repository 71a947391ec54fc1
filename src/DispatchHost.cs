using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Windows.Forms;

/// <summary>
/// Every member forwards to the same call, passing a key string and an argument array. Instance
/// members put this first, then the parameters in declaration order. Changing a key or that order
/// changes what the call receives.
/// </summary>
internal sealed class DispatchHost
{
	public void DispatchSelf()
	{
		ResourceLoader.yq().bip(ResourceLoader.yr(), "YI9FONK'![", new object[]
		{
			this
		});
	}

	public void DispatchSelfAlt()
	{
		ResourceLoader.yq().bip(ResourceLoader.yr(), "*O(NaNK'![", new object[]
		{
			this
		});
	}

	/// <summary>
	/// The buffer goes into slot 1 of the array and is read back from that slot afterwards. If the
	/// call replaces that element, the caller's variable receives the new array, which may differ
	/// in length or be null.
	/// </summary>
	private void FillBufferA(ref byte[] buffer)
	{
		object[] array = new object[]
		{
			this,
			buffer
		};
		try
		{
			ResourceLoader.yq().bip(ResourceLoader.yr(), "BsWe[NK'![", array);
		}
		finally
		{
			// This runs in finally so the write-back happens even when the call throws. The caller
			// then holds whatever slot 1 contained at that moment.
			buffer = (byte[])array[1];
		}
	}

	/// <summary>
	/// Same slot-1 write-back as FillBufferA, with its own key.
	/// </summary>
	private void FillBufferB(ref byte[] buffer)
	{
		object[] array = new object[]
		{
			this,
			buffer
		};
		try
		{
			ResourceLoader.yq().bip(ResourceLoader.yr(), "-aJ_mNK'![", array);
		}
		finally
		{
			buffer = (byte[])array[1];
		}
	}

	private void FillBufferC(ref byte[] buffer)
	{
		object[] array = new object[]
		{
			this,
			buffer
		};
		try
		{
			ResourceLoader.yq().bip(ResourceLoader.yr(), "Z-A8hNK'![", array);
		}
		finally
		{
			buffer = (byte[])array[1];
		}
	}

	private void FillBufferD(ref byte[] buffer)
	{
		object[] array = new object[]
		{
			this,
			buffer
		};
		try
		{
			ResourceLoader.yq().bip(ResourceLoader.yr(), "6d:UONK'![", array);
		}
		finally
		{
			buffer = (byte[])array[1];
		}
	}

	private void FillBufferE(ref byte[] buffer)
	{
		object[] array = new object[]
		{
			this,
			buffer
		};
		try
		{
			ResourceLoader.yq().bip(ResourceLoader.yr(), "s3-I`NK'![", array);
		}
		finally
		{
			buffer = (byte[])array[1];
		}
	}

	private void FillBufferF(ref byte[] buffer)
	{
		object[] array = new object[]
		{
			this,
			buffer
		};
		try
		{
			ResourceLoader.yq().bip(ResourceLoader.yr(), "i6RCDNK'![", array);
		}
		finally
		{
			buffer = (byte[])array[1];
		}
	}

	private void FillBufferG(ref byte[] buffer)
	{
		object[] array = new object[]
		{
			this,
			buffer
		};
		try
		{
			ResourceLoader.yq().bip(ResourceLoader.yr(), "EmK`+NK'![", array);
		}
		finally
		{
			buffer = (byte[])array[1];
		}
	}

	private void FillBufferH(ref byte[] buffer)
	{
		object[] array = new object[]
		{
			this,
			buffer
		};
		try
		{
			ResourceLoader.yq().bip(ResourceLoader.yr(), "):\"5&NK'![", array);
		}
		finally
		{
			buffer = (byte[])array[1];
		}
	}

	private void FillBufferI(ref byte[] buffer)
	{
		object[] array = new object[]
		{
			this,
			buffer
		};
		try
		{
			ResourceLoader.yq().bip(ResourceLoader.yr(), "eB*]2NK'![", array);
		}
		finally
		{
			buffer = (byte[])array[1];
		}
	}

	private void FillBufferJ(ref byte[] buffer)
	{
		object[] array = new object[]
		{
			this,
			buffer
		};
		try
		{
			ResourceLoader.yq().bip(ResourceLoader.yr(), "I*%A/NK'![", array);
		}
		finally
		{
			buffer = (byte[])array[1];
		}
	}

	/// <summary>
	/// Index takes slot 1, so the buffer sits in slot 2 and is read back from there. The int is
	/// boxed into the array, so any change the call makes to it never reaches the caller.
	/// </summary>
	private void FillIndexedBufferA(int index, ref byte[] buffer)
	{
		object[] array = new object[]
		{
			this,
			index,
			buffer
		};
		try
		{
			ResourceLoader.yq().bip(ResourceLoader.yr(), "$cn<gNK'![", array);
		}
		finally
		{
			// Slot 2, not 1. Reading slot 1 would cast the boxed int to byte[] and throw
			// InvalidCastException.
			buffer = (byte[])array[2];
		}
	}

	/// <summary>
	/// Same slot-2 write-back as FillIndexedBufferA, with its own key.
	/// </summary>
	private void FillIndexedBufferB(int index, ref byte[] buffer)
	{
		object[] array = new object[]
		{
			this,
			index,
			buffer
		};
		try
		{
			ResourceLoader.yq().bip(ResourceLoader.yr(), "Moq$?NK'![", array);
		}
		finally
		{
			buffer = (byte[])array[2];
		}
	}

	private void FillIndexedBufferC(int index, ref byte[] buffer)
	{
		object[] array = new object[]
		{
			this,
			index,
			buffer
		};
		try
		{
			ResourceLoader.yq().bip(ResourceLoader.yr(), "36I5ANK'![", array);
		}
		finally
		{
			buffer = (byte[])array[2];
		}
	}

	private void FillIndexedBufferD(int index, ref byte[] buffer)
	{
		object[] array = new object[]
		{
			this,
			index,
			buffer
		};
		try
		{
			ResourceLoader.yq().bip(ResourceLoader.yr(), "9uW*QNK'![", array);
		}
		finally
		{
			buffer = (byte[])array[2];
		}
	}

	private void FillIndexedBufferE(int index, ref byte[] buffer)
	{
		object[] array = new object[]
		{
			this,
			index,
			buffer
		};
		try
		{
			ResourceLoader.yq().bip(ResourceLoader.yr(), "DT%NqNK'![", array);
		}
		finally
		{
			buffer = (byte[])array[2];
		}
	}

	private void FillIndexedBufferF(int index, ref byte[] buffer)
	{
		object[] array = new object[]
		{
			this,
			index,
			buffer
		};
		try
		{
			ResourceLoader.yq().bip(ResourceLoader.yr(), "n&C?JNK'![", array);
		}
		finally
		{
			buffer = (byte[])array[2];
		}
	}

	private void FillIndexedBufferG(int index, ref byte[] buffer)
	{
		object[] array = new object[]
		{
			this,
			index,
			buffer
		};
		try
		{
			ResourceLoader.yq().bip(ResourceLoader.yr(), ";Se?RNK'![", array);
		}
		finally
		{
			buffer = (byte[])array[2];
		}
	}

	private void FillIndexedBufferH(int index, ref byte[] buffer)
	{
		object[] array = new object[]
		{
			this,
			index,
			buffer
		};
		try
		{
			ResourceLoader.yq().bip(ResourceLoader.yr(), "dDLs)NK'![", array);
		}
		finally
		{
			buffer = (byte[])array[2];
		}
	}

	private void FillIndexedBufferI(int index, ref byte[] buffer)
	{
		object[] array = new object[]
		{
			this,
			index,
			buffer
		};
		try
		{
			ResourceLoader.yq().bip(ResourceLoader.yr(), ";SnESNK'![", array);
		}
		finally
		{
			buffer = (byte[])array[2];
		}
	}

	private void FillIndexedBufferJ(int index, ref byte[] buffer)
	{
		object[] array = new object[]
		{
			this,
			index,
			buffer
		};
		try
		{
			ResourceLoader.yq().bip(ResourceLoader.yr(), "n(`n`NK'![", array);
		}
		finally
		{
			buffer = (byte[])array[2];
		}
	}

	/// <summary>
	/// The result is cast straight to byte[]. Any other type raises InvalidCastException, while
	/// null passes through as null.
	/// </summary>
	private byte[] EncodeDecimal(decimal value)
	{
		return (byte[])ResourceLoader.yq().apm(ResourceLoader.yr(), "-/OWBNK'![", new object[]
		{
			this,
			value
		});
	}

	/// <summary>
	/// Unboxing to byte succeeds only if the call returns a boxed byte. A boxed int throws
	/// InvalidCastException, and null throws NullReferenceException.
	/// </summary>
	private byte ComputeByte(byte[] data)
	{
		return (byte)ResourceLoader.yq().apm(ResourceLoader.yr(), "]@`+(NK'![", new object[]
		{
			this,
			data
		});
	}

	public void DispatchSelfThird()
	{
		ResourceLoader.yq().bip(ResourceLoader.yr(), "34\"U*NK'![", new object[]
		{
			this
		});
	}

	public void DispatchFlag(bool flag)
	{
		ResourceLoader.yq().bip(ResourceLoader.yr(), ">1egqNK'![", new object[]
		{
			this,
			flag
		});
	}

	private void HandleBufferA(byte[] data)
	{
		ResourceLoader.yq().bip(ResourceLoader.yr(), "0&)AHNK'![", new object[]
		{
			this,
			data
		});
	}

	private void HandleBufferB(byte[] data)
	{
		ResourceLoader.yq().bip(ResourceLoader.yr(), "g=hOINK'![", new object[]
		{
			this,
			data
		});
	}

	private void HandleBufferC(byte[] data)
	{
		ResourceLoader.yq().bip(ResourceLoader.yr(), "?J:C\"NK'![", new object[]
		{
			this,
			data
		});
	}

	private void HandleBufferD(byte[] data)
	{
		ResourceLoader.yq().bip(ResourceLoader.yr(), "_UXX,NK'![", new object[]
		{
			this,
			data
		});
	}

	private void HandleBufferE(byte[] data)
	{
		ResourceLoader.yq().bip(ResourceLoader.yr(), "7b*KZNK'![", new object[]
		{
			this,
			data
		});
	}

	private void HandleBufferF(byte[] data)
	{
		ResourceLoader.yq().bip(ResourceLoader.yr(), "&_)f$NK'![", new object[]
		{
			this,
			data
		});
	}

	private void HandleBufferG(byte[] data)
	{
		ResourceLoader.yq().bip(ResourceLoader.yr(), "Q.M\"VNK'![", new object[]
		{
			this,
			data
		});
	}

	private void HandleBufferH(byte[] data)
	{
		ResourceLoader.yq().bip(ResourceLoader.yr(), "):sk/NK'![", new object[]
		{
			this,
			data
		});
	}

	private void HandleBufferI(byte[] data)
	{
		ResourceLoader.yq().bip(ResourceLoader.yr(), "e^f_@NK'![", new object[]
		{
			this,
			data
		});
	}

	private void HandleBufferJ(byte[] data)
	{
		ResourceLoader.yq().bip(ResourceLoader.yr(), ">1S[oNK'![", new object[]
		{
			this,
			data
		});
	}

	private void HandleIndexedBufferA(int index, byte[] data)
	{
		ResourceLoader.yq().bip(ResourceLoader.yr(), "gX2\"ANK'![", new object[]
		{
			this,
			index,
			data
		});
	}

	/// <summary>
	/// This overload adds a trailing flag and passes its own key, distinct from the two-argument
	/// form.
	/// </summary>
	private void HandleIndexedBufferA(int index, byte[] data, bool flag)
	{
		ResourceLoader.yq().bip(ResourceLoader.yr(), "E8un<NK'![", new object[]
		{
			this,
			index,
			data,
			flag
		});
	}

	private void HandleIndexedBufferB(int index, byte[] data)
	{
		ResourceLoader.yq().bip(ResourceLoader.yr(), ")UXP*NK'![", new object[]
		{
			this,
			index,
			data
		});
	}

	private void HandleIndexedBufferC(int index, byte[] data)
	{
		ResourceLoader.yq().bip(ResourceLoader.yr(), ")siNENK'![", new object[]
		{
			this,
			index,
			data
		});
	}

	private void HandleIndexedBufferD(int index, byte[] data)
	{
		ResourceLoader.yq().bip(ResourceLoader.yr(), "<pu!.NK'![", new object[]
		{
			this,
			index,
			data
		});
	}

	private void HandleIndexedBufferE(int index, byte[] data)
	{
		ResourceLoader.yq().bip(ResourceLoader.yr(), "p$%ErNK'![", new object[]
		{
			this,
			index,
			data
		});
	}

	private void HandleIndexedBufferF(int index, byte[] data)
	{
		ResourceLoader.yq().bip(ResourceLoader.yr(), "/Ei%RNK'![", new object[]
		{
			this,
			index,
			data
		});
	}

	private void HandleIndexedBufferG(int index, byte[] data)
	{
		ResourceLoader.yq().bip(ResourceLoader.yr(), "X6PY)NK'![", new object[]
		{
			this,
			index,
			data
		});
	}

	private void HandleIndexedBufferH(int index, byte[] data)
	{
		ResourceLoader.yq().bip(ResourceLoader.yr(), "39?*[NK'![", new object[]
		{
			this,
			index,
			data
		});
	}

	private void HandleIndexedBufferI(int index, byte[] data)
	{
		ResourceLoader.yq().bip(ResourceLoader.yr(), "b3+_ENK'![", new object[]
		{
			this,
			index,
			data
		});
	}

	private void HandleIndexedBufferJ(int index, byte[] data)
	{
		ResourceLoader.yq().bip(ResourceLoader.yr(), "<9B.#NK'![", new object[]
		{
			this,
			index,
			data
		});
	}

	private void HandleIndexedBufferK(int index, byte[] data)
	{
		ResourceLoader.yq().bip(ResourceLoader.yr(), "k2;2ZNK'![", new object[]
		{
			this,
			index,
			data
		});
	}

	/// <summary>
	/// Same unboxing rule as ComputeByte: the result must be a boxed decimal.
	/// </summary>
	private decimal DecodeDecimal(int index, byte[] data)
	{
		return (decimal)ResourceLoader.yq().apm(ResourceLoader.yr(), "_#94QNK'![", new object[]
		{
			this,
			index,
			data
		});
	}

	/// <summary>
	/// This method is static, so the array holds only the byte, with no instance in front. The byte
	/// is boxed as byte, not int.
	/// </summary>
	public static int ByteToInt(byte value)
	{
		return (int)ResourceLoader.yq().apm(ResourceLoader.yr(), "CAa$ONK'![", new object[]
		{
			value
		});
	}
}
