/// <summary>
/// Every member forwards to the same call, passing a key string and an argument array. Instance
/// members put this first, then the parameters in declaration order. Changing a key or that order
/// changes what the call receives.
/// </summary>
internal sealed class DispatchHost
{
	public void DispatchSelf()
	{
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "YI9FONK'![", new object[]
		{
			this
		});
	}

	public void DispatchSelfAlt()
	{
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "*O(NaNK'![", new object[]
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
			ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "BsWe[NK'![", array);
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
			ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "-aJ_mNK'![", array);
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
			ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "Z-A8hNK'![", array);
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
			ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "6d:UONK'![", array);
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
			ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "s3-I`NK'![", array);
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
			ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "i6RCDNK'![", array);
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
			ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "EmK`+NK'![", array);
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
			ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "):\"5&NK'![", array);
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
			ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "eB*]2NK'![", array);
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
			ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "I*%A/NK'![", array);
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
			ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "$cn<gNK'![", array);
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
			ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "Moq$?NK'![", array);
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
			ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "36I5ANK'![", array);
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
			ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "9uW*QNK'![", array);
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
			ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "DT%NqNK'![", array);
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
			ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "n&C?JNK'![", array);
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
			ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), ";Se?RNK'![", array);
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
			ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "dDLs)NK'![", array);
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
			ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), ";SnESNK'![", array);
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
			ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "n(`n`NK'![", array);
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
		return (byte[])ResourceLoader.GetRunner().Evaluate(ResourceLoader.GetStream(), "-/OWBNK'![", new object[]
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
		return (byte)ResourceLoader.GetRunner().Evaluate(ResourceLoader.GetStream(), "]@`+(NK'![", new object[]
		{
			this,
			data
		});
	}

	public void DispatchSelfThird()
	{
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "34\"U*NK'![", new object[]
		{
			this
		});
	}

	public void DispatchFlag(bool flag)
	{
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), ">1egqNK'![", new object[]
		{
			this,
			flag
		});
	}

	private void HandleBufferA(byte[] data)
	{
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "0&)AHNK'![", new object[]
		{
			this,
			data
		});
	}

	private void HandleBufferB(byte[] data)
	{
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "g=hOINK'![", new object[]
		{
			this,
			data
		});
	}

	private void HandleBufferC(byte[] data)
	{
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "?J:C\"NK'![", new object[]
		{
			this,
			data
		});
	}

	private void HandleBufferD(byte[] data)
	{
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "_UXX,NK'![", new object[]
		{
			this,
			data
		});
	}

	private void HandleBufferE(byte[] data)
	{
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "7b*KZNK'![", new object[]
		{
			this,
			data
		});
	}

	private void HandleBufferF(byte[] data)
	{
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "&_)f$NK'![", new object[]
		{
			this,
			data
		});
	}

	private void HandleBufferG(byte[] data)
	{
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "Q.M\"VNK'![", new object[]
		{
			this,
			data
		});
	}

	private void HandleBufferH(byte[] data)
	{
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "):sk/NK'![", new object[]
		{
			this,
			data
		});
	}

	private void HandleBufferI(byte[] data)
	{
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "e^f_@NK'![", new object[]
		{
			this,
			data
		});
	}

	private void HandleBufferJ(byte[] data)
	{
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), ">1S[oNK'![", new object[]
		{
			this,
			data
		});
	}

	private void HandleIndexedBufferA(int index, byte[] data)
	{
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "gX2\"ANK'![", new object[]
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
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "E8un<NK'![", new object[]
		{
			this,
			index,
			data,
			flag
		});
	}

	private void HandleIndexedBufferB(int index, byte[] data)
	{
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), ")UXP*NK'![", new object[]
		{
			this,
			index,
			data
		});
	}

	private void HandleIndexedBufferC(int index, byte[] data)
	{
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), ")siNENK'![", new object[]
		{
			this,
			index,
			data
		});
	}

	private void HandleIndexedBufferD(int index, byte[] data)
	{
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "<pu!.NK'![", new object[]
		{
			this,
			index,
			data
		});
	}

	private void HandleIndexedBufferE(int index, byte[] data)
	{
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "p$%ErNK'![", new object[]
		{
			this,
			index,
			data
		});
	}

	private void HandleIndexedBufferF(int index, byte[] data)
	{
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "/Ei%RNK'![", new object[]
		{
			this,
			index,
			data
		});
	}

	private void HandleIndexedBufferG(int index, byte[] data)
	{
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "X6PY)NK'![", new object[]
		{
			this,
			index,
			data
		});
	}

	private void HandleIndexedBufferH(int index, byte[] data)
	{
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "39?*[NK'![", new object[]
		{
			this,
			index,
			data
		});
	}

	private void HandleIndexedBufferI(int index, byte[] data)
	{
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "b3+_ENK'![", new object[]
		{
			this,
			index,
			data
		});
	}

	private void HandleIndexedBufferJ(int index, byte[] data)
	{
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "<9B.#NK'![", new object[]
		{
			this,
			index,
			data
		});
	}

	private void HandleIndexedBufferK(int index, byte[] data)
	{
		ResourceLoader.GetRunner().Execute(ResourceLoader.GetStream(), "k2;2ZNK'![", new object[]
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
		return (decimal)ResourceLoader.GetRunner().Evaluate(ResourceLoader.GetStream(), "_#94QNK'![", new object[]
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
		return (int)ResourceLoader.GetRunner().Evaluate(ResourceLoader.GetStream(), "CAa$ONK'![", new object[]
		{
			value
		});
	}
}
