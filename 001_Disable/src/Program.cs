/*
 * A console tool that switches a touch device between enabled, disabled and several report modes
 * by sending one property value through a client IPC object. Main reads the first argument, runs
 * init to create, initialise and register the client, then calls enableMouse, disableMouse or
 * setMode. Each of these sends PROP_APP_TOUCH_DEVICE_TOGGLE. m_client_OnPocketChange receives
 * change notifications and updates the shared static flags, and it may call the same methods
 * again. The polling loops in enableMouse and disableMouse wait for the callback to change
 * m_enabled.
 */
using System;
using System.Linq;
using System.Threading;
using HP.CPC.TS.USR;
using HP.CPC.TS.ClientIPC;

/* How to use SVTRun:
 * This is a windows console application that can be called by 
 * other programs.
 * 
 * To Enable the Mouse:
 *      Disable.exe -enable
 *      
 * To Disable the mouse:
 *      Disable.exe -disable
 *      
 * To Change the report mode:
 *      Disable.exe -setmode<Number> 
 *      This the number can be 0-4 or 6, everthing else in invalid.  And the program will probably fail silently
 * 
 */
namespace Disable
{
    class Program
    {
        /// <summary>
        /// These stay true until the first failed toggle call, so the first failure is silent and
        /// only later failures print a message.
        /// </summary>
        static Boolean firstEnable = true;
        static Boolean firstDisable = true;
        /// <summary>
        /// Written by enableMouse, disableMouse, Main and the change callback; isEnabled only reads
        /// it.
        /// </summary>
        static Boolean m_enabled = false;  // State of the device
        /// <summary>
        /// The action asked for on the command line; the callback reads it to decide whether to
        /// retry enabling or disabling.
        /// </summary>
        static Boolean m_doEnable;
        static Boolean m_reportMode = false; // True if we are going to do Do report modes
        /// <summary>
        /// Set once doMode succeeds, so the callback stops calling setMode again.
        /// </summary>
        static Boolean m_reportModeDone = false;
        static int m_reportModeSetting = -1; // the sertting we are doing
        /// <summary>
        /// Created in init and used by every method that sends a value, so init must run before any
        /// of them.
        /// </summary>
        static HP.CPC.TS.ClientIPC.ClientIPCImpl m_client;

        //***************************    Entry Point *************************************************
        static void Main(string[] args)
        {
			
			if (args.Length > 0)
			{
                System.Console.WriteLine("The Mouse enable and disable application by PelviMex");
				if(args[0] != null)
				{
					// Lowercasing makes the options case-insensitive, so "-ENABLE" and "-enable"
					// match alike.
					string opt = args[0];
					opt = opt.ToLower();
						try
						{
							// If creating, initialising or registering the client fails, no action
							// is taken and nothing more is printed.
							if(init())
							{
								if(opt.Equals("-enable"))
								{
                                    m_doEnable = true;
									enableMouse();
								}
								else if(opt.Equals("-disable"))
								{
                                    m_doEnable = false;
									// The flag starts false, so without this line isEnabled would
									// report the device as already disabled and disableMouse would
									// never send the toggle.
									m_enabled = true;
									disableMouse();
								} else if(opt.Contains("-setmode"))
								{
									m_reportMode = true;
									// Only the last character is parsed: "-setmode3" gives 3 and
									// "-setmode12" gives 2. A non-digit such as "-setmodex" makes
									// Convert.ToInt32 throw, and the catch below reports it.
									// Contains also matches text around the option.
									string strSetMode = opt.Substring(opt.Length - 1) ;
									m_reportModeSetting = Convert.ToInt32(strSetMode);
                                    setMode(m_reportModeSetting);

								}
							}
						}
						catch (System.Exception e)
						{
							// Any exception from init, parsing or the toggle calls ends up here
							// and is printed with the message.
							Console.WriteLine("{0}The application throwed an exception",e);
						}
				}
            }
			else
			{
                // An empty argument list prints usage text and exits without creating the client.
                System.Console.WriteLine("The parameter was not passed to the application!");
				System.Console.WriteLine("Options: Disable.exe -enable or Disable.exe -disable");
            }
        }

        //*************************** Enable Mouse ************************************************
        private static bool enableMouse()
        {
            // Report-mode runs never change the enabled state, even when the callback calls this.
            if (m_reportMode)
            {
                return false;
            }
            if(!isEnabled())
            {
                // The value 1 turns the device on; success records the state at once and returns
                // true without polling.
                if (m_client.SetPocket(PKTID.PROP_APP_TOUCH_DEVICE_TOGGLE, 0x0001))
                {
                    System.Console.WriteLine("The call to enable was successfull!");
                    m_enabled = true;
                    return m_enabled;
                }
                else
                {
                    if (firstEnable)
                    {
                        firstEnable = false;
                    }
                    else
                    {
                        System.Console.WriteLine("The call to enable might have failed because the touch screen is already enabled");
                    }
                }
                // Six rounds of two half-second sleeps give about six seconds for the change
                // callback to update m_enabled; the method returns true as soon as it does, else
                // false.
                for (int ii = 0; ii < 6;ii++ )
                {
                    System.Threading.Thread.Sleep(500);

                    if (isEnabled())
                    {
                        return true;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(500);
                    }
                }
            }
            else
            {
                System.Console.WriteLine("The mouse is already enable");
            }
            return false;
            
        }
        
        //*************************** Set Mouse Mode ************************************************
        private static bool setMode(int mode)
        {
            Boolean bStatus = false;
            if (m_reportMode == true && m_reportModeDone == false)
            {
                // Values 5 and anything outside 0-4 or 6 match no case, so bStatus stays false and
                // the wait below runs without sending anything.
                switch(mode)
                {
                    case 0:
                        {
                            bStatus = doMode(CMN_DEFS.PACKET_DATA.REPORT.MODE.ENABLE);
                            System.Console.WriteLine("setting the mode to 0");
                            break;
                        }
                    case 1:
                        {
                            bStatus = doMode(CMN_DEFS.PACKET_DATA.REPORT.MODE.STUB);

                            System.Console.WriteLine("setting the mode to 1");
                            break;
                        }
                    case 2:
                        {
                            bStatus = doMode(CMN_DEFS.PACKET_DATA.REPORT.MODE.DISABLE_WITH_REPORTS);

                            System.Console.WriteLine("setting the mode to 2");
                            break;
                        }
                    case 3:
                        {
                            bStatus = doMode(CMN_DEFS.PACKET_DATA.REPORT.MODE.LOCK);

                            System.Console.WriteLine("setting the mode to 3");
                            break;
                        }
                    case 4:
                        {
                            bStatus = doMode(CMN_DEFS.PACKET_DATA.REPORT.MODE.DIAGNOSTIC_MODE);

                            System.Console.WriteLine("setting the mode to 4");
                            break;
                        }
                    case 6:
                        {
                            bStatus = doMode(CMN_DEFS.PACKET_DATA.REPORT.MODE.DISABLE_WITH_REPORTS_PLUS_HID);

                            System.Console.WriteLine("setting the mode to 6");
                            break;
                        }
                } 
                // Six 500 ms sleeps give a three-second pause, which keeps the process alive for
                // the change callback.
                if(bStatus == false) //if the code above fails to set the mode. we sleep for 3 secs
                {
                    for (int ii = 0; ii < 6; ii++)
                    {
                        System.Threading.Thread.Sleep(500);
                    }
                }
            }
            else
            {
                System.Console.WriteLine("The call is not for Report mode");
            }
            // The result is false on every path, and Main does not read it.
            return false;
        }
        
        
        private static bool doMode(CMN_DEFS.PACKET_DATA.REPORT.MODE mode)
        {
            // The mode's enum value is cast to ushort and sent on the same property used for
            // enable and disable.
            if (m_client.SetPocket(PKTID.PROP_APP_TOUCH_DEVICE_TOGGLE, (ushort)mode))
            {
                System.Console.WriteLine("The call to doMode was successfull!");
                // Marking the mode as done stops the callback from calling setMode again when this
                // change is reported.
                m_reportModeDone = true;
                return true;
            }
            else
            {
                System.Console.WriteLine("The call to doMode was not successfull!");
                return false ;
            }
        }
        //***************************Disable Mouse ************************************************
        private static bool disableMouse()
        {
            // Like enableMouse, this does nothing during a report-mode run.
            if (m_reportMode)
            {
                return false;
            }
            if (isEnabled())
            {
                // The value 0 turns the device off; success clears the state and returns false,
                // because the result is the new m_enabled value.
                if (m_client.SetPocket(PKTID.PROP_APP_TOUCH_DEVICE_TOGGLE, 0x0000))
                {
                    System.Console.WriteLine("The call to disable was successfull!");
                    m_enabled = false;
                    return m_enabled;
                }
                else
                {
                    if (firstDisable)
                    {
                        firstDisable = false;
                    }
                    else
                    {
                        System.Console.WriteLine("The call to disable might have failed because the touch screen is already disabled");
                    }
                }
                // Polls for about six seconds, two half-second sleeps per round, and returns true
                // once the callback has cleared m_enabled.
                for (int ii = 0; ii < 6; ii++)
                {
                    System.Threading.Thread.Sleep(500);
                    if (!isEnabled())
                    {
                        return true;
                    }
                    else
                    {
                        System.Console.WriteLine("disableMouse::isEnabled() is still true sleeping");
                        System.Threading.Thread.Sleep(500);
                    }
                }
            }
            else
            {
                System.Console.WriteLine("The mouse is already disabled");
            }
            return false;
        }
        
        //*************************** Is Mouse Enabled ************************************************
        private static Boolean isEnabled()
        {
            return m_enabled;
        }

        //*************************** Init Client ************************************************
        private static Boolean init()
        {
            // Init must succeed before the handler is attached and Register is called; any failing
            // step makes init return false.
            m_client = new HP.CPC.TS.ClientIPC.ClientIPCImpl();
            
            if(m_client != null)
            {
                if(m_client.Init())
                {
                    // The handler is attached before Register, so changes reported after
                    // registration reach it.
                    m_client.OnPocketChange += new PocketChange(m_client_OnPocketChange);
                    if(!m_client.Register())
                    {
                        System.Console.WriteLine("m_client.Register failed");
                        return false;
                    }
                }
                else
                {
                    System.Console.WriteLine("m_client.init failed");
                    return false;
                }
            }
            else
            {
                System.Console.WriteLine("m_client is NULL");
                return false;
            }
            return true;
        }
        //*************************** Client Receive PocketChanged Events ************************************************
        static void m_client_OnPocketChange(Pocket pocket)
        {
            if(pocket != null)
            {
                // Only PROP_APP_TOUCH_DEVICE_TOGGLE is handled; other property ids are ignored.
                PKTID pktID = (PKTID)pocket.PropertyId;
                switch(pktID)
                {
                    case PKTID.PROP_APP_TOUCH_DEVICE_TOGGLE:
                    {
                        // The current value is cut to its low byte before the cast, so 0x0102 is
                        // read as 0x02. Values that are none of the listed modes match no case and
                        // change nothing.
                        CMN_DEFS.PACKET_DATA.REPORT.MODE reportMode = (CMN_DEFS.PACKET_DATA.REPORT.MODE)((byte)pocket.CurrentValue);
                        switch(reportMode)
                        {
                            case CMN_DEFS.PACKET_DATA.REPORT.MODE.ENABLE:
                            {
                                m_enabled = false;

                                // During an enable run this calls enableMouse again. During a
                                // disable run only a message is printed.
                                if (m_doEnable && !m_reportMode)
                                {
                                    enableMouse();
                                }
                                else if(!m_reportMode)
                                {
                                    System.Console.WriteLine("Could not perform the disable operation as the mouse is already disabled!");
                                }
                                if (m_reportMode && !m_reportModeDone)
                                {
                                    setMode(m_reportModeSetting);
                                }
                                break;
                            }
                            // Every reported mode other than ENABLE is handled the same way here.
                            case CMN_DEFS.PACKET_DATA.REPORT.MODE.DISABLE_WITH_REPORTS:
                            case CMN_DEFS.PACKET_DATA.REPORT.MODE.STUB:
                            case CMN_DEFS.PACKET_DATA.REPORT.MODE.LOCK:
                            case CMN_DEFS.PACKET_DATA.REPORT.MODE.DIAGNOSTIC_MODE:
                            case CMN_DEFS.PACKET_DATA.REPORT.MODE.DISABLE_WITH_REPORTS_PLUS_HID:
                            {
                                m_enabled = true;

                                // During a disable run this calls disableMouse again. During an
                                // enable run only a message is printed.
                                if(!m_doEnable && !m_reportMode)
                                {
                                    disableMouse();
                                }
                                else if (!m_reportMode)
                                {
                                    System.Console.WriteLine("Could not perform the enable operation as the mouse is already enabled!");
                                }
                                // In a report-mode run, each notification retries setMode with the
                                // parsed setting until doMode succeeds and sets m_reportModeDone.
                                if (m_reportMode && !m_reportModeDone)
                                {
                                    setMode(m_reportModeSetting);
                                }
                                break;
                            }
                        }
                        break;
                    }
                }

            }
        }
    }
}
