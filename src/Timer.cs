/*
 * Runs callbacks after a delay in seconds, from Update on one lazily created Timer GameObject.
 * Wait creates that instance on first use and queues through Add. Update moves newly queued
 * entries into the wait list, runs each one whose deadline has passed, logs any exception and
 * keeps the rest. Deadlines use DateTime.Now ticks, so they follow wall-clock time rather than
 * Unity's time scale, and they fire on the first frame after the deadline.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public delegate void TimerHandle();

class Timer : MonoBehaviour
{
    private static Timer mTimer;

    struct TimerData
    {
        public TimerHandle func;
        public long time;
    }
    List<TimerData> mWait = new List<TimerData>();
    List<TimerData> mSave = new List<TimerData>();
    List<TimerData> mAdd = new List<TimerData>();

    void Update()
    {
        mWait.AddRange(mAdd);
        // With a fresh list in place, a callback that calls Wait adds to the new mAdd and not to
        // the mWait being enumerated.
        mAdd = new List<TimerData>();
        if (mWait.Count == 0)
        {
            return;
        }
        foreach (TimerData timerData in mWait)
        {
            if (System.DateTime.Now.Ticks > timerData.time)
            {
                try
                {
                    if (timerData.func != null)
                    {
                        timerData.func();
                    }
                }
                catch (Exception e)
                {
                    Debug.LogError(e.ToString());
                }
            }
            else
            {
                mSave.Add(timerData);
            }
        }
        mWait = mSave;
        mSave = new List<TimerData>();
    }
    public void Add(double time, TimerHandle func)
    {
        TimerData timerData = new TimerData();
        // A tick is 100 ns, so 1.1 seconds adds 11,000,000. A sum of zero or below is stored as
        // long.MaxValue, which never fires.
        long ticks = System.DateTime.Now.Ticks + (long)(time * 1e7);
        timerData.time = ticks > 0 ? ticks : long.MaxValue;
        timerData.func = func;
        mAdd.Add(timerData);
    }
    public static void Wait(double time, TimerHandle func)
    {
        if (mTimer == null)
        {
            Init();
        }
        mTimer.Add(time, func);
    }

    private static void Init()
    {
        mTimer = new GameObject("Timer").AddComponent<Timer>();
    }
}
