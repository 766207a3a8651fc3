/*
 * Hosts a RapidControl RCConfigUI inside a ChemStation user control and passes settings and events
 * between the two. The caller sets ConfigXML and ConnectionInfo first. LoadHostedControl then
 * subscribes to the tool's five events, applies read-only mode and bookmark navigation, pushes the
 * connection info and settings into the tool and docks its WinForms control. ApplySettings reads
 * the edited values back into the same two fields, and UnloadHostedControl removes the five
 * handlers. Each call into the tool is guarded by its IsIRC…Supported check and falls back to the
 * base class or does nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.Types;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    /// <summary>
    /// RC UIAgent を ChemStation 対応させるための wrapper クラス
    /// Config UI
    /// </summary>
    internal partial class RCConfigUserControl : RCUserControlBase
    {
        /// <summary>
        /// This is the wrapped tool, fixed at construction and used by every override and event
        /// handler.
        /// </summary>
        private readonly RCConfigUI m_ConfigUI;
        /// <summary>
        /// The settings XML travels both ways: it is pushed into the tool on load and replaced by
        /// the tool's current value in ApplySettings.
        /// </summary>
        private string m_ConfigSettings;
        /// <summary>
        /// Connection info also travels both ways, but it is pushed into the tool only when not
        /// null.
        /// </summary>
        private IRCConnectionInfo m_IRCConnectionInfo;

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="ConfigUI">RapidControl Config UI</param>
        public RCConfigUserControl(RCConfigUI ConfigUI)
        {
            m_ConfigUI = ConfigUI;
            InitializeComponent();
        }

        /// <summary>
        /// ConfigXML
        /// </summary>
        public string ConfigXML
        {
            get { return m_ConfigSettings; }
            set { m_ConfigSettings = value; }
        }

        /// <summary>
        /// ConnectionInfo
        /// </summary>
        public IRCConnectionInfo ConnectionInfo
        {
            get { return m_IRCConnectionInfo; }
            set { m_IRCConnectionInfo = value; }
        }

        /// <summary>
        /// 画面の設定値を取得。
        /// 設定画面で入力した値を呼び出し側に返したい時に使用。
        /// </summary>
        /// <param name="bImmediately">Flag</param>
        public override void ApplySettings(bool bImmediately)
        {
            // 設定値をメンバー変数の値に保存する。
            if (m_ConfigUI.IsIRCUIConfigBaseSupported())
            {
                // 支援ツールに入力中の設定値を問い合わせる
                m_ConfigUI.IRCUIConfigBase_GetConnectionInfo(out m_IRCConnectionInfo);
                // Both out calls overwrite the fields; when IRCUIConfigBase is unsupported, the
                // fields keep whatever the caller set.
                m_ConfigUI.IRCUIConfigBase_GetConfigSettings(out m_ConfigSettings);
            }

            // 設定書き込みを即座に行うことをプラグインに伝える
            if (bImmediately)
            {
                // This is raised only when immediate writing is requested, with the settings XML,
                // refreshed just above when supported, as the ConfigXml payload.
                Fire_OnDataChanged(ERapidControlDataType.ConfigXml, m_ConfigSettings, null);
            }
        }

        /// <summary>
        /// 制御権移動処理 
        /// </summary>
        /// <returns>制御権移動可能判定結果</returns>
        public override bool CanClose()
        {
            return base.CanClose();
        }

        /// <summary>
        ///  整合性を確認
        /// </summary>
        /// <returns>Result</returns>
        public override bool IsConsistent()
        {
            if (m_ConfigUI.IsIRCUIConfigBaseSupported())
            {
                // When supported, the tool's own validation replaces the base check entirely.
                return m_ConfigUI.IRCUIConfigBase_ValidateConfigSettings();
            }

            return base.IsConsistent();
        }

        /// <summary>
        /// 変更の有無取得 
        /// </summary>
        /// <returns>Result</returns>
        public override bool IsDirty()
        {
            if (m_ConfigUI.IsIRCUIConfigModifyStateSupported())
            {
                // Dirty state comes from the tool when it supports IRCUIConfigModifyState, and
                // from the base class otherwise.
                return m_ConfigUI.IRCUIConfigModifyState_IsDirty();
            }

            return base.IsDirty();
        }

        /// <summary>
        /// ユーザーコントロール自体の処理
        /// </summary>
        public override void LoadHostedControl()
        {
            // イベントハンドラーの登録
            m_ConfigUI.DirectControl += m_ConfigUI_DirectControl;
            m_ConfigUI.DirtyEvent += m_ConfigUI_DirtyEvent;
            m_ConfigUI.DriverRequest += m_ConfigUI_DriverRequest;
            m_ConfigUI.LogEntry += m_ConfigUI_LogEntry;
            m_ConfigUI.RequestResponse += m_ConfigUI_RequestResponse;

            // Read-Only 対応チェック
            if (m_ConfigUI.IsIRCUIConfigModifyStateSupported())
            {
                // The mode held in m_bReadOnly is set before the tool's control is added to this
                // one.
                m_ConfigUI.IRCUIConfigModifyState_SetReadOnlyMode(m_bReadOnly);
            }

            // Navigation 対応チェック
            if (m_bBookmarkAvailable && null != m_Bookmark && m_ConfigUI.IsIRCBookmarkSupported())
            {
                // Navigation needs three conditions: the bookmark flag set, a non-null m_Bookmark
                // and bookmark support in the tool.
                m_ConfigUI.IRCBookmark_NavigateTo(m_Bookmark);
            }

            // 接続情報を支援ツールに与える
            if (m_ConfigUI.IsIRCUIConfigBaseSupported())
            {
                if (null != m_IRCConnectionInfo)
                {
                    m_ConfigUI.IRCUIConfigBase_SetConnectionInfo(m_IRCConnectionInfo);
                }
                // Settings are pushed even when null, unlike the connection info.
                m_ConfigUI.IRCUIConfigBase_SetConfigSettings(m_ConfigSettings);
            }

            // Hosting Control
            Control child = m_ConfigUI.GetWinFormsControl();
            // The wrapper is sized first so its client area matches the child's size, then the
            // child is docked to fill it, so the tool keeps its own size on first display.
            Size = SizeFromClientSize(child.Size);
            child.Dock = DockStyle.Fill;
            // The control is added only after events, mode and settings are in place, and the base
            // class is called last.
            Controls.Add(child);

            // Call base class to handle data buffering
            base.LoadHostedControl();
        }

        /// <summary>
        /// ヘルプを表示する。
        /// </summary>
        public override void ShowHelp()
        {
            // RapidControl ヘルプ表示
            if (m_ConfigUI.IsIRCUIConfigBaseSupported())
            {
                // ヘルプ表示
                m_ConfigUI.IRCUIConfigBase_ShowHelp();
            }
        }

        /// <summary>
        /// ユーザーコントロール自体の処理
        /// </summary>
        public override void UnloadHostedControl()
        {
            // イベントハンドラーの解除
            m_ConfigUI.DirectControl -= m_ConfigUI_DirectControl;
            // These must mirror the five subscriptions in LoadHostedControl; a handler left
            // attached would keep forwarding the tool's events through this control after unload.
            m_ConfigUI.DirtyEvent -= m_ConfigUI_DirtyEvent;
            m_ConfigUI.DriverRequest -= m_ConfigUI_DriverRequest;
            m_ConfigUI.LogEntry -= m_ConfigUI_LogEntry;
            m_ConfigUI.RequestResponse -= m_ConfigUI_RequestResponse;

            base.UnloadHostedControl();
        }

        /// <summary>
        /// 制御状態と TitleBar のステータス表示の更新 UpdateStatus
        /// </summary>
        private void UpdateStatus()
        {
        }

        /// <summary>
        /// IRCUnitDataEvent - Config
        /// Direct Control イベント
        /// </summary>
        /// <param name="xmlData">XML String</param>
        private void m_ConfigUI_DirectControl(string xmlData)
        {
            Fire_OnDirectControl(xmlData);
        }

        /// <summary>
        /// IRCUnitDataEvent - Config 
        /// DirtyEvent イベント
        /// </summary>
        private void m_ConfigUI_DirtyEvent()
        {
            // The event carries no state, so IsDirty is queried again and its answer is reported.
            Fire_OnDirtyStateChanged(IsDirty());
        }
        
        /// <summary>
        /// IRCUnitDataEvent - Config 
        /// DriverRequest イベント
        /// </summary>
        /// <param name="identifiers">identifiers</param>
        /// <param name="DriverRequestList">DriverRequestList</param>
        private void m_ConfigUI_DriverRequest(string[] identifiers, ref IRCDriverRequest[] DriverRequestList)
        {
            // ref lets handlers of the forwarded event fill or replace the request list that the
            // tool receives back.
            Fire_OnDriverRequest(identifiers, ref DriverRequestList);
        }

        /// <summary>
        /// IRCUnitDataEvent - Config
        /// LogEntry イベント
        /// </summary>
        /// <param name="strLogMessage">LogMessage</param>
        /// <param name="strENErrorMessage">ENLogErrorMessage</param>
        private void m_ConfigUI_LogEntry(string strLogMessage, string strENErrorMessage)
        {
            // Every log entry is reported under the same fixed ELogErrorCodes value, and only the
            // two message strings vary.
            Fire_OnLogError(unchecked((ELogErrorCodes) (-1979707387)), strLogMessage, strENErrorMessage);
        }

        /// <summary>
        /// IRCUnitDataEvent - Config
        /// RequestResponse イベント
        /// </summary>
        /// <param name="xmlData">XML String</param>
        private void m_ConfigUI_RequestResponse(string xmlData)
        {
            // イベントによる返り値が必要な場合は値を OnRequestResponse へ
            string responceMessage = null;
            // responceMessage starts as null and changes only if a handler assigns it through ref.
            Fire_OnRequestResponse(xmlData, ref responceMessage);

            // 返り値を支援ツールへ
            if (m_ConfigUI.IsIRCUIConfigControlSupported())
            {
                // The response reaches the tool only when it supports IRCUIConfigControl;
                // otherwise it is dropped.
                m_ConfigUI.IRCUIConfigControl_ReturnedRequestResponse(responceMessage);
            }
        }
    }
}
