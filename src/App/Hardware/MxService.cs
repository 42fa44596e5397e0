/*
 * Opens the PLC link through a LocalMxClient, exposed as Proxy, and then keeps it open with a
 * background task. Start connects, sets the logical station number and calls MxOpen. It then
 * starts a loop that checks the channel state once a second and repeats those three steps whenever
 * the state is Error or Closed, until the given token is cancelled. Stop closes the channel only
 * when it is Open and does not end that loop.
 */
using LeBaiTu.Common;
using LeBaiTu.Log;
using LeBaiTu.MxComponent;
using MxChannelState = LeBaiTu.MxComponent.ChannelState;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;

namespace Keyboard_GAP.App.Hardware
{
    public class MxService
    {
        public IMxActUtlTypeClient Proxy { get; private set; }

        private LocalMxClient _clientProxy = null;
        public MxService()
        {
            _clientProxy = new LocalMxClient();
            Proxy = _clientProxy;
        }
        
        /// <summary>
        /// 启动
        /// </summary>
        /// <param name="stationNumber"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public IActionResult Start(int stationNumber, CancellationToken cancellationToken)
        {
            try
            {
                // A failed Connect is returned unchanged, before any open is tried.
                var ret = _clientProxy.Connect();
                if (!ret.Success)
                    return ret;

                _clientProxy.MxSetActLogicalStationNumber(stationNumber);
                int openRet = _clientProxy.MxOpen();
                if (openRet != 0)
                {
                    // MxOpen reports failure as a non-zero code, formatted here in hex, so 255
                    // reads 0xFF.
                    return new ActionResult(-3, $"Func:Open ErrorCode:0x{openRet:X}");
                }

                Task.Run(() =>
                {
                    while (!cancellationToken.IsCancellationRequested)
                    {
                        // A reopen is tried only for Error or Closed; any other state is left
                        // alone.
                        if (_clientProxy.ChannelState == MxChannelState.Error || _clientProxy.ChannelState == MxChannelState.Closed)
                        {
                            try
                            {
                                //重新打开
                                ret = _clientProxy.Connect();
                                if (ret.Success)
                                {
                                    _clientProxy.MxSetActLogicalStationNumber(stationNumber);
                                    openRet = _clientProxy.MxOpen();
                                    if(openRet != 0)
                                    {
                                        // A failed reopen waits an extra 5 s, so the next attempt
                                        // comes about 6 s later instead of 1 s.
                                        Thread.Sleep(5000);
                                    }
                                }
                                //重新打开成功后这里会显示通道状态Open
                            }
                            catch (Exception ex)
                            {
                                // Exceptions during a reopen are logged and the loop keeps
                                // running.
                                LoggerHelper.Error("PLC重新连接失败", ex);
                            }
                        }

                        //休息一秒钟
                        Thread.Sleep(1000);
                    }

                });
            }
            catch (Exception e)
            {
                // Exceptions from the first connect or open become error -3 with the full
                // exception text.
                return new ActionResult(-3, $"Func:Open ErrorMsg:{e}");
            }
            return ActionResult.OK;
        }

        /// <summary>
        /// 停止
        /// </summary>
        /// <returns></returns>
        public IActionResult Stop()
        {
            if (_clientProxy != null && _clientProxy.ChannelState == MxChannelState.Open)
                _clientProxy.MxClose();
            return ActionResult.OK;
        }
    }
}
