/*
 * Lazily created single instance that owns one LoginStage and forwards load, per-frame update and
 * teardown to it. Init must run first: until it does, each forwarder finds no stage and does
 * nothing.
 */
using UnityEngine;
using CusProtobuf;
using EVVONEX.Net;

namespace EVVONEX.Core
{
    public class LoginStageHelp
    {
        LoginStage loginStage;
        static LoginStageHelp instance;

        public LoginStageHelp()
        {

        }

        public static LoginStageHelp Instance
        {
            get
            {
                if (instance == null)
                    instance = new LoginStageHelp();
                return instance;
            }
        }

        public void Init()
        {
            // Each call builds a new stage and registers that stage's handlers.
            loginStage = new LoginStage();
            loginStage.Init();
        }

        public void LoadGuideDup()
        {
            if(loginStage != null)
            {
                loginStage.LoadGuideDup();
            }
        }

        public void Update()
        {
            if(loginStage!=null)
            {
                loginStage.Update();
            } 
        }

        public void Destroy()
        {
            if(loginStage!= null)
            {
                loginStage.Destroy();
            }
        }
    }
}
