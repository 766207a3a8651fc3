/*
 * Sorts an exception into one of three kinds: not-implemented, rapid-control control, or
 * rapid-control fatal. It records a matching flag and the message, plus an action code for control
 * exceptions. FromBaseException walks the InnerException chain to the first recognised kind and
 * hands it to FromException. GetExceptionErrorText returns only the resulting message. An
 * exception of no recognised kind yields an instance with every flag false and a null ErrorText.
 */
using System;
using System.Runtime.InteropServices;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
	internal class RapidControlExceptionInfo
	{
		readonly Exception m_Exception;

		private string m_ErrorTextENU = string.Empty;
		private Agilent.RapidControl.Types.RCControlException.RCActions m_ActionCode;
		private string m_ErrorText;

		private bool m_bIsNotImplementedException;
		private bool m_bIsRCControlException;
		private bool m_bIsRCFatalException;

		#region プロパティ

		// アクションコードの取得
		public Agilent.RapidControl.Types.RCControlException.RCActions ActionCode
		{
			get { return m_ActionCode; }
		}

		// エラーメッセージテキストの取得
		public string ErrorText
		{
			get { return m_ErrorText; }
		}

		public string ErrorTextENU
		{
			get
			{
				// Nothing in this class assigns the English text beyond its empty initial value,
				// so this returns ErrorText.
				if (String.IsNullOrEmpty(m_ErrorTextENU)) { return m_ErrorText; } // 長さゼロを条件に、代入されたテキストを返す

				return m_ErrorTextENU;
			}
		}

		// 例外オブジェクトの取得
		public Exception Exception
		{
			get { return m_Exception; }
		}

		// 例外種類の状態(RCNotImplementedException & NotImplementedException)
		public bool IsNotImplementedException
		{
			get { return m_bIsNotImplementedException; }
		}

		// 例外種類の状態(RCControlException)
		public bool IsRCControlException
		{
			get { return m_bIsRCControlException; }
		}

		// 例外種類の状態(RCFatalException)
		public bool IsRCFatalException
		{
			get { return m_bIsRCFatalException; }
		}

		#endregion

		// ベース例外から RapidControlExceptionInfo 型を返すメソッド(例外情報のResolveのようなもの)
		// 例外ネストの最内側にある、リモート対応的に特別か例外を見る前提
		public static RapidControlExceptionInfo FromBaseException(Exception ex)
		{
			// 例外の最内側まで遡ってからイロイロする。RCControlException が変なネストで出て来ているとき対策
			Exception exTemp = ex;
			// The walk stops at the outermost recognised exception. If none is found, exTemp ends
			// as null, and FromException then returns an all-false instance.
			while (null != exTemp)
			{
				if (
					exTemp is NotImplementedException
					|| exTemp is Agilent.RapidControl.Types.RCNotImplementedException
					|| exTemp is Agilent.RapidControl.Types.RCControlException
					|| exTemp is Agilent.RapidControl.Types.RCFatalException
					)
				{
					break;
				}

				exTemp = exTemp.InnerException;
			}

			return FromException(exTemp);
		}

		// RapidControlExceptionInfo のインスタンスを返すフォーム(FromException) = Factoryメソッド
		public static RapidControlExceptionInfo FromException(Exception ex)
		{
			// RCNotImplementedException は無さそうだが、NotImplementedException は特別処理するために調べる
			// 上京側ではRC関連以外の NotImplementedException - たとえばポンプのSolvent-B がインストールされていないのにアクセスして異常が出る場合 - も見る。

			RapidControlExceptionInfo rcExInfo = new RapidControlExceptionInfo();
			// An exception matching the not-implemented test is never checked for the other two
			// kinds.
			if (
				ex is System.NotImplementedException
				|| ex is Agilent.RapidControl.Types.RCNotImplementedException
			   )
			{
				rcExInfo.m_bIsNotImplementedException = true;
				rcExInfo.m_ErrorText = ex.Message;
			}
			else if (ex is Agilent.RapidControl.Types.RCControlException) // RC関連の例外。戻り値つき
			{
				rcExInfo.m_bIsRCControlException = true;
				// The action code is the exception's HRESULT, taken via Marshal.GetHRForException
				// and cast to the RCActions enum.
				rcExInfo.m_ActionCode = (Agilent.RapidControl.Types.RCControlException.RCActions)Marshal.GetHRForException(ex);
				rcExInfo.m_ErrorText = ex.Message;
			}
			else if (ex is Agilent.RapidControl.Types.RCFatalException) // RC関連の例外。停止要求の意味
			{
				rcExInfo.m_bIsRCFatalException = true;
				rcExInfo.m_ErrorText = ex.Message;
			}

			// With no match, ActionCode keeps its default of zero and ErrorText stays null.
			return rcExInfo; // メンバーの初期値(false)があるのでこれは返すことにした。
		}

		// Exception から Message するのに便利なショートカット、則ち静的メソッド
		public static string GetExceptionErrorText(Exception ex)
		{
			// Returns null when no recognised exception is found in the chain.
			RapidControlExceptionInfo rcExInfo = FromBaseException(ex);
			return rcExInfo.ErrorText;
		}

		#region 内部処理
		public RapidControlExceptionInfo()
		{
		}
		#endregion
	}
}
