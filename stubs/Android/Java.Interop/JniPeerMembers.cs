// Stands in for Java.Interop's JniPeerMembers and its method and field tables: plain stand-in, no JVM.
// Each call is recorded in JniCalls and gives the default value of its kind.
using System;

namespace Java.Interop
{
	public class JniType
	{
		public string Name { get; }
		public JniObjectReference PeerReference { get; }

		public JniType (string name)
		{
			Name = name;
			// Any name gets a class handle from JniHandles, made once per name; in Java.Interop
			// the class is looked up in the JVM, and a missing class throws.
			PeerReference = new JniObjectReference (JniHandles.ClassRef (name), JniObjectReferenceType.Global);
		}
	}

	public class JniPeerMembers
	{
		public string JniPeerTypeName { get; }
		public JniType JniPeerType { get; }
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}

		/// <summary>
		/// Nothing is invoked here: the member is only recorded and default(T) comes back, so
		/// numbers are zero, bools are false and object results are a reference with a zero handle.
		/// </summary>
		internal T Call<T> (string encodedMember)
		{
			JniCalls.Record (JniPeerTypeName, encodedMember);
			return default (T);
		}
	}

	public sealed unsafe class JniInstanceMethods
	{
		readonly JniPeerMembers members;

		internal JniInstanceMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		// The new object gets a handle of this class; FinishCreateInstance hands it to the peer.
		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			JniCalls.Record (members.JniPeerTypeName, "<init>", constructorSignature);
			return new JniObjectReference (JniHandles.New (members.JniPeerTypeName, null), JniObjectReferenceType.Local);
		}

		/// <summary>
		/// The body is empty, so no Java constructor runs; in Java.Interop this step invokes the
		/// constructor on the object that StartCreateInstance made.
		/// </summary>
		public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
		{
		}

		/// <summary>
		/// Every invoke method here ignores the target object and the argument pointer, so a
		/// recorded call holds neither of them.
		/// </summary>
		public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call<int> (encodedMember);
		public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call<bool> (encodedMember);
		public sbyte InvokeVirtualSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call<sbyte> (encodedMember);
		public char InvokeVirtualCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call<char> (encodedMember);
		public short InvokeVirtualInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call<short> (encodedMember);
		public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call<int> (encodedMember);
		public long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call<long> (encodedMember);
		public float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call<float> (encodedMember);
		public double InvokeVirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call<double> (encodedMember);
		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call<JniObjectReference> (encodedMember);

		public void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call<int> (encodedMember);
		public bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call<bool> (encodedMember);
		public sbyte InvokeNonvirtualSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call<sbyte> (encodedMember);
		public char InvokeNonvirtualCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call<char> (encodedMember);
		public short InvokeNonvirtualInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call<short> (encodedMember);
		public int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call<int> (encodedMember);
		public long InvokeNonvirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call<long> (encodedMember);
		public float InvokeNonvirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call<float> (encodedMember);
		public double InvokeNonvirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call<double> (encodedMember);
		public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call<JniObjectReference> (encodedMember);

		public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call<int> (encodedMember);
		public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call<bool> (encodedMember);
		public sbyte InvokeAbstractSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call<sbyte> (encodedMember);
		public char InvokeAbstractCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call<char> (encodedMember);
		public short InvokeAbstractInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call<short> (encodedMember);
		public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call<int> (encodedMember);
		public long InvokeAbstractInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call<long> (encodedMember);
		public float InvokeAbstractSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call<float> (encodedMember);
		public double InvokeAbstractDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call<double> (encodedMember);
		public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => members.Call<JniObjectReference> (encodedMember);
	}

	public sealed unsafe class JniStaticMethods
	{
		readonly JniPeerMembers members;

		internal JniStaticMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => members.Call<int> (encodedMember);
		public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => members.Call<bool> (encodedMember);
		public sbyte InvokeSByteMethod (string encodedMember, JniArgumentValue* parameters) => members.Call<sbyte> (encodedMember);
		public char InvokeCharMethod (string encodedMember, JniArgumentValue* parameters) => members.Call<char> (encodedMember);
		public short InvokeInt16Method (string encodedMember, JniArgumentValue* parameters) => members.Call<short> (encodedMember);
		public int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => members.Call<int> (encodedMember);
		public long InvokeInt64Method (string encodedMember, JniArgumentValue* parameters) => members.Call<long> (encodedMember);
		public float InvokeSingleMethod (string encodedMember, JniArgumentValue* parameters) => members.Call<float> (encodedMember);
		public double InvokeDoubleMethod (string encodedMember, JniArgumentValue* parameters) => members.Call<double> (encodedMember);
		public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => members.Call<JniObjectReference> (encodedMember);
	}

	public sealed class JniInstanceFields
	{
		readonly JniPeerMembers members;

		internal JniInstanceFields (JniPeerMembers members)
		{
			this.members = members;
		}

		public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => members.Call<bool> (encodedMember);
		public sbyte GetSByteValue (string encodedMember, IJavaPeerable self) => members.Call<sbyte> (encodedMember);
		public char GetCharValue (string encodedMember, IJavaPeerable self) => members.Call<char> (encodedMember);
		public short GetInt16Value (string encodedMember, IJavaPeerable self) => members.Call<short> (encodedMember);
		public int GetInt32Value (string encodedMember, IJavaPeerable self) => members.Call<int> (encodedMember);
		public long GetInt64Value (string encodedMember, IJavaPeerable self) => members.Call<long> (encodedMember);
		public float GetSingleValue (string encodedMember, IJavaPeerable self) => members.Call<float> (encodedMember);
		public double GetDoubleValue (string encodedMember, IJavaPeerable self) => members.Call<double> (encodedMember);
		public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => members.Call<JniObjectReference> (encodedMember);

		/// <summary>
		/// Setters record the call and drop the value, so a later get still gives the default,
		/// unlike a real field.
		/// </summary>
		public void SetValue (string encodedMember, IJavaPeerable self, bool value) => members.Call<int> (encodedMember);
		public void SetValue (string encodedMember, IJavaPeerable self, sbyte value) => members.Call<int> (encodedMember);
		public void SetValue (string encodedMember, IJavaPeerable self, char value) => members.Call<int> (encodedMember);
		public void SetValue (string encodedMember, IJavaPeerable self, short value) => members.Call<int> (encodedMember);
		public void SetValue (string encodedMember, IJavaPeerable self, int value) => members.Call<int> (encodedMember);
		public void SetValue (string encodedMember, IJavaPeerable self, long value) => members.Call<int> (encodedMember);
		public void SetValue (string encodedMember, IJavaPeerable self, float value) => members.Call<int> (encodedMember);
		public void SetValue (string encodedMember, IJavaPeerable self, double value) => members.Call<int> (encodedMember);
		public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) => members.Call<int> (encodedMember);
	}

	public sealed class JniStaticFields
	{
		readonly JniPeerMembers members;

		internal JniStaticFields (JniPeerMembers members)
		{
			this.members = members;
		}

		public bool GetBooleanValue (string encodedMember) => members.Call<bool> (encodedMember);
		public sbyte GetSByteValue (string encodedMember) => members.Call<sbyte> (encodedMember);
		public char GetCharValue (string encodedMember) => members.Call<char> (encodedMember);
		public short GetInt16Value (string encodedMember) => members.Call<short> (encodedMember);
		public int GetInt32Value (string encodedMember) => members.Call<int> (encodedMember);
		public long GetInt64Value (string encodedMember) => members.Call<long> (encodedMember);
		public float GetSingleValue (string encodedMember) => members.Call<float> (encodedMember);
		public double GetDoubleValue (string encodedMember) => members.Call<double> (encodedMember);
		public JniObjectReference GetObjectValue (string encodedMember) => members.Call<JniObjectReference> (encodedMember);

		/// <summary>
		/// Static setters work the same way: the call is recorded, the value is discarded, and
		/// reads still return the default.
		/// </summary>
		public void SetValue (string encodedMember, bool value) => members.Call<int> (encodedMember);
		public void SetValue (string encodedMember, sbyte value) => members.Call<int> (encodedMember);
		public void SetValue (string encodedMember, char value) => members.Call<int> (encodedMember);
		public void SetValue (string encodedMember, short value) => members.Call<int> (encodedMember);
		public void SetValue (string encodedMember, int value) => members.Call<int> (encodedMember);
		public void SetValue (string encodedMember, long value) => members.Call<int> (encodedMember);
		public void SetValue (string encodedMember, float value) => members.Call<int> (encodedMember);
		public void SetValue (string encodedMember, double value) => members.Call<int> (encodedMember);
		public void SetValue (string encodedMember, JniObjectReference value) => members.Call<int> (encodedMember);
	}
}
