/*
 * A MonoBehaviour singleton that drives two overlay panels: a scrolling log view fed by Unity's
 * log callback, and a QA tool that lists recently sent protocol entries with an editable state
 * field and a resend button. Awake finds the UI pieces under the object tagged OverlayCanvas and
 * wires their listeners, so the other members depend on it having run. HandleLog appends each
 * message to a shared buffer, trims it and shows it unless paused. PushProtoSent keeps a queue of
 * entries and a queue of row views in step, caps both at 13 and recycles the oldest row once full.
 * Resend clicks are raised through onRequestResend.
 */
using System.Collections.Generic;
using System.Text;
using LuaInterface;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class DebugMgr : MonoBehaviour
{
    // public
    public class ProtoInfo
    {
        public int csProNr;
        public string sndState;
        public int scProNr;
    }
    public class ProtoResendEvent : UnityEvent<ProtoInfo> { }
    public ProtoResendEvent onRequestResend = new ProtoResendEvent();

    // singleton
    private static DebugMgr _inst;
    /// <summary>
    /// Set only by the first DebugMgr whose Awake runs; later instances skip all setup.
    /// </summary>
    public static DebugMgr Inst { get { return _inst; } }
    public Transform DebugPanel { get { return _debugPanel.transform; } }
    public Transform ToolPanel { get { return _toolPanel.transform; } }

    // log
    private ScrollRect _debugPanel;
    private Toggle _autoScrollToggle;
    private Text _logs;
    private StringBuilder _sb;
    /// <summary>
    /// Reads and writes the toggle directly, so it needs Awake to have found the toggle first.
    /// </summary>
    public bool AutoScroll
    {
        get { return _autoScrollToggle.isOn; }
        set { _autoScrollToggle.isOn = value; }
    }
    /// <summary>
    /// When true, HandleLog keeps filling _sb but stops copying it into _logs; turning pause off
    /// copies the buffer once.
    /// </summary>
    private bool pause;
    private Toggle pauseToggle;
    private Button clearButton;
    /// <summary>
    /// Counts clicks on the cache-clear button; reset to zero on the tenth.
    /// </summary>
    private int clickClearCount;

    // tool
    private ScrollRect _toolPanel;
    private GameObject _itemParent;
    private GameObject _itemProto;
    private class ItemView
    {
        public GameObject go;
        public Text protoNrTxt;
        public InputField protoContentField;
        public Button resendBtn;
    }
    /// <summary>
    /// Both queues grow and shrink together, so the nth entry matches the nth row view.
    /// </summary>
    private Queue<ProtoInfo> _sndProtoInfoQueue;
    private Queue<ItemView> _sndItemViewQueue;
    private int _sndProtoInfoQueueMaxSize = 13;

    public void Active()
    {
        // Zero is the bottom of the scroll range, where the newest lines are.
        _debugPanel.verticalNormalizedPosition = 0f;
        _debugPanel.gameObject.SetActive(true);
    }
    public void Deactive()
    {
        _debugPanel.gameObject.SetActive(false);
    }
    public void Switch2QATool()
    {
        Deactive();
        ActiveQATool();
    }
    public void Return2Debug()
    {
        DeactiveQATool();
        Active();
    }
    private void ActiveQATool()
    {
        _toolPanel.verticalNormalizedPosition = 0f;
        _toolPanel.gameObject.SetActive(true);
    }
    private void DeactiveQATool()
    {
        _toolPanel.gameObject.SetActive(false);
    }
    public void PushProtoSent(int csProtoNr, string sendState, int scProtoNr)
    {
        ProtoInfo info = new ProtoInfo();
        info.csProNr = csProtoNr;
        info.sndState = sendState;
        info.scProNr = scProtoNr;
        // Below the cap a new row is cloned from the template. For example, the 13th push still
        // creates a row, and the 14th goes to the recycling branch.
        if (_sndProtoInfoQueue.Count < _sndProtoInfoQueueMaxSize)
        {
            _sndProtoInfoQueue.Enqueue(info);

            // create view
            ItemView view = new ItemView();
            // obj
            GameObject go = GameObject.Instantiate(_itemProto);
            // proto nr txt
            Text protoNrTxt = go.transform.Find("cs_proto_number").GetComponent<Text>();
            protoNrTxt.text = csProtoNr.ToString();
            // content field
            InputField sndStateInput = go.transform.Find("InputField").GetComponent<InputField>();
            sndStateInput.text = sendState;
            // resend btn
            Button resendBtn = go.transform.Find("Button").GetComponent<Button>();
            // The closure captures this entry and this field, so edits typed into the field are
            // sent with the resend.
            resendBtn.onClick.AddListener(() =>
            {
                info.sndState = sndStateInput.text;
                onRequestResend.Invoke(info);
            });

            view.go = go;
            view.protoNrTxt = protoNrTxt;
            view.protoContentField = sndStateInput;
            view.resendBtn = resendBtn;

            _sndItemViewQueue.Enqueue(view);

            // show item view
            go.SetActive(true);
            go.transform.SetParent(_itemParent.transform, false);
        }
        else
        {
            // shrink queue
            _sndProtoInfoQueue.Dequeue();
            // push new node to tail
            _sndProtoInfoQueue.Enqueue(info);

            // reuse first view
            ItemView view = _sndItemViewQueue.Dequeue();
            // update txt
            view.protoNrTxt.text = csProtoNr.ToString();
            // update input field
            view.protoContentField.text = sendState;
            // Without this, the old closure would stay attached and a click would also resend the
            // dropped entry.
            view.resendBtn.onClick.RemoveAllListeners();
            view.resendBtn.onClick.AddListener(() =>
            {
                info.sndState = view.protoContentField.text;
                onRequestResend.Invoke(info);
            });

            // push view to tail
            _sndItemViewQueue.Enqueue(view);
            // item to tail
            view.go.transform.SetAsLastSibling();
        }
    }

    // unity mothod
    void Awake()
    {
        if (_inst != null)
        {
            Debugger.LogWarning("DebugMgr is singleton.");
            return;
        }

        _inst = this;

        _sndProtoInfoQueue = new Queue<ProtoInfo>();
        _sndItemViewQueue = new Queue<ItemView>();

        GameObject canvas = GameObject.FindGameObjectWithTag("OverlayCanvas");

        _debugPanel = canvas.transform.Find("UIDebug").GetComponent<ScrollRect>();
        _logs = _debugPanel.transform.Find("logs").GetComponent<Text>();
        _sb = new StringBuilder();
        _autoScrollToggle = DebugPanel.Find("auto_scroll_toggle").GetComponent<Toggle>();

        _toolPanel = canvas.transform.Find("UIQATool").GetComponent<ScrollRect>();
        _itemParent = _toolPanel.transform.Find("Grids").gameObject;
        _itemProto = _toolPanel.transform.Find("Grids/Item").gameObject;

        // clear button
        Button clearButton = DebugPanel.Find("ctrls/clear_button").GetComponent<Button>();
        clearButton.onClick.AddListener(() =>
        {
            _sb = new StringBuilder();
            _logs.text = string.Empty;
            _logs.SetAllDirty();
        });

        // hide button
        Button hideButton = DebugPanel.Find("ctrls/hide_button").GetComponent<Button>();
        hideButton.onClick.AddListener(() =>
        {
            Deactive();
        });

        // pause toggle
        pauseToggle = DebugPanel.Find("ctrls/pause_toggle").GetComponent<Toggle>();
        pauseToggle.onValueChanged.AddListener((enable) =>
        {
            pause = enable;
            // resume log output
            if (!pause)
            {
                _logs.text = _sb.ToString();
            }
        });

        // From here on, each Unity log message passes through HandleLog.
        Application.logMessageReceived += HandleLog;

        // return btn
        Button return2DebugButton = ToolPanel.Find("ctrls/return2debug_button").GetComponent<Button>();
        return2DebugButton.onClick.AddListener(() =>
        {
            Return2Debug();
        });

        // click clear cached files
        this.clearButton = DebugPanel.Find("clear_button").GetComponent<Button>();
        this.clearButton.onClick.AddListener(() =>
        {
            // Pre-increment means the tenth click deletes the cached files through VersionMgr and
            // restarts the count.
            if (++clickClearCount == 10)
            {
                clickClearCount = 0;
                VersionMgr.Inst.DeleteCacheFiles();
                Debug.Log("<color=#FF0000>clear cached files done.</color>");
            }
        });
    }

    private void HandleLog(string logString, string stackTrace, LogType type)
    {
        // Each entry is stored as "Type: message" plus a newline; the stack trace is not kept.
        _sb.Append(type.ToString() + ": " + logString + "\n");

        // Trimming back to 7000 once past 8000 leaves slack before the next trim. For example, at
        // 8050 chars Remove(0, 1050) leaves 7000. The cut can fall mid-line.
        if (_sb.Length > 8000)
        {
            // keep the last 7000 chars.
            _sb.Remove(0, _sb.Length - 7000);
        }

        if (!pause)
        {
            _logs.text = _sb.ToString();
        }

        if (type == LogType.Exception)
        {
            // Turning the toggle on fires its listener, which sets pause, so the view stops
            // updating after the exception line.
            pauseToggle.isOn = true;
        }

        if (_debugPanel.gameObject.activeSelf && _autoScrollToggle.isOn)
        {
            // Forces the layout to take in the new text before scrolling, so position 0 reaches
            // the real bottom.
            Canvas.ForceUpdateCanvases();
            if (!pause)
            {
                _debugPanel.verticalNormalizedPosition = 0f;
            }
        }
    }
}
