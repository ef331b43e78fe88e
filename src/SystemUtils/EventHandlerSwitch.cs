/*
 * Wraps event handlers in delegates that read the shared Allow flag each time the event fires, so
 * one switch can mute or re-enable every handler it created without detaching them.
 */
using System;

namespace BDEFLayerPlugin2.SystemUtils
{
    /// <summary>イベントの二重呼び出しを検知する真偽値を格納したイベントハンドラ</summary>
    public class EventHandlerSwitch
    {
        /// <summary>イベントの実行を許可する真偽値</summary>
        public bool Allow { get; set; }

        /// <summary>初期化</summary>
        /// <param name="allow">検知スイッチの初期値</param>
        public EventHandlerSwitch(bool allow)
        {
            this.Allow = allow;
        }

        /// <summary>Handlerの関数を作成</summary>
        /// <param name="handler">内包するハンドラ</param>
        /// <returns>ハンドラから内包するハンドラを呼び出す関数を返す</returns>
        public EventHandler CreateHandler(EventHandler handler)
        {
            return (sender, e) => {
                // Allow is read at raise time, not when the wrapper is built, so changing it takes
                // effect at once.
                if (this.Allow) { handler(sender, e); }
            };
        }
    }
}
