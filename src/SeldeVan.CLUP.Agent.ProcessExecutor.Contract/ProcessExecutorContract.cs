using System;
using System.ServiceModel;
using System.Net.Security;

namespace SeldeVan.CLUP.Agent.ProcessExecutor.Contract
{
	// This class contains the contracts between the CLUP Agent and the ProcessExecutor

	#region Classes

	[MessageContract(WrapperName="ExecuteProcessRequest", WrapperNamespace ="http://processhost.example/clup")]
	public class ExecuteProcessRequest
	{
		private string processFileName;
		private string processArguments;
		
		/// <summary>
		/// Namespace and Name fix the wire element, so renaming the property leaves the message
		/// unchanged.
		/// </summary>
		[MessageBodyMember(Namespace="http://processhost.example/clup", Name ="ProcessFileName")]
		public string ProcessFileName {
			get { return this.processFileName; }
			set { this.processFileName = value; }
		}
		
		[MessageBodyMember(Namespace="http://processhost.example/clup", Name ="ProcessArguments")]
		public string ProcessArguments {
			get { return this.processArguments; }
			set { this.processArguments = value; }
		}

	}

	/// <summary>
	/// Unlike the request, the response is unwrapped, so ExitCode sits directly in the message
	/// body.
	/// </summary>
	[MessageContract(IsWrapped=false)]
	public class ExecuteProcessResponse
	{
		private int exitCode;
		
		[MessageBodyMember(Namespace="http://processhost.example/clup", Name ="ExitCode")]
		public int ExitCode {
			get { return this.exitCode; }
			set { this.exitCode = value; }
		}
		
	}
	
	#endregion
	
	#region Contracts
	
	[ServiceContract(Namespace="http://processhost.example/clup", Name="ProcessExecutor", SessionMode=SessionMode.Allowed)]
	public interface IProcessExecutor
	{
		/// <summary>
		/// The Action must match on both ends; both operations may start a session and neither ends
		/// one.
		/// </summary>
		[OperationContract(IsTerminating=false, IsInitiating=true, IsOneWay=false, AsyncPattern=false, Action="http://processhost.example/clup/ProcessExecutor/ExecuteProcess")]
		ExecuteProcessResponse ExecuteProcess (ExecuteProcessRequest request);

		[OperationContract(IsTerminating=false, IsInitiating=true, IsOneWay=false, AsyncPattern=false, Action="http://processhost.example/clup/ProcessExecutor/Ping")]
		void Ping();
	}
	
	#endregion
}
