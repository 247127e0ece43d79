/*
 * Loads every data table at startup and reports when all have finished. BeginLoadAllTalbe loads
 * TextTable first, and its completion callback starts the other tables. Each of those tables calls
 * OnSingleFinish when done. A shared countdown then triggers MainUpdate.OnAllDataLoaded and the
 * stored callback.
 */
using CusProtobuf;
using EVVONEX;

namespace EVVONEX.Core
{
    public class TableManager
    {
        /// <summary>
        /// Created lazily on first access and kept for the rest of the process.
        /// </summary>
        private static TableManager _instance;
        public static TableManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new TableManager();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Static countdown of tables still loading; LoadAllTable sets it and OnSingleFinish
        /// decrements it.
        /// </summary>
        private static int count = 0;
        private BaseDelegate onConfigLoaded;

        /// <summary>
        /// The text table finishes before any other table is requested; onLoaded may be null.
        /// </summary>
        public void BeginLoadAllTalbe(BaseDelegate onLoaded)
        {
            onConfigLoaded = onLoaded;
            TextTable.LoadData(LoadAllTable);
        }

        public void LoadAllTable() 
        {
            // Must equal the number of LoadData calls below, 42. Setting it before the first
            // request lets a callback that fires at once still count down from the full total. Too
            // high and completion never runs; too low and it runs early.
            count = 42;
            ErrorTextTable.LoadData(OnSingleFinish);
            UIIDTable.LoadData (OnSingleFinish);
            ItemTable.LoadData(OnSingleFinish);
            ActorTable.LoadData(OnSingleFinish);
            NPCTable.LoadData(OnSingleFinish);
            DupTable.LoadData(OnSingleFinish);
            MountTable.LoadData(OnSingleFinish);
            SkillTable.LoadData(OnSingleFinish);
            MonsterTable.LoadData(OnSingleFinish);
            ConstTable.LoadData(OnSingleFinish);
            BuffTable.LoadData(OnSingleFinish);
            FollowerTable.LoadData(OnSingleFinish);
            FxTable.LoadData(OnSingleFinish);
            SceneFxTable.LoadData(OnSingleFinish);
            WingTable.LoadData(OnSingleFinish);
            ExpressionTable.LoadData(OnSingleFinish);
            GuideTable.LoadData(OnSingleFinish);
            TitleTable.LoadData(OnSingleFinish);
            FuncTable.LoadData(OnSingleFinish);
            CreateRoleTable.LoadData(OnSingleFinish);
            SnareTable.LoadData(OnSingleFinish);
            HonorTable.LoadData(OnSingleFinish);
            MapUnlockTable.LoadData(OnSingleFinish);
            GradeRangeTable.LoadData(OnSingleFinish);
            CollectTable.LoadData(OnSingleFinish);
            PKRuleTable.LoadData(OnSingleFinish);
            StoryTable.LoadData(OnSingleFinish);
            BelongingTable.LoadData(OnSingleFinish);
            PeakLvlTable.LoadData(OnSingleFinish);
            FowingLightTable.LoadData(OnSingleFinish);
            FantasyTable.LoadData(OnSingleFinish);
            RobotTable.LoadData(OnSingleFinish);
            LoadingTable.LoadData(OnSingleFinish);
            MorphTable.LoadData(OnSingleFinish);
            ScreenOffsetTable.LoadData(OnSingleFinish);
            ModelInfoTable.LoadData(OnSingleFinish);
            StoryActionTable.LoadData(OnSingleFinish);
            MarryTable.LoadData(OnSingleFinish);
            MarryNickTable.LoadData(OnSingleFinish);
            StoryDialogTable.LoadData(OnSingleFinish);
            StoryEntityTable.LoadData(OnSingleFinish);
            BabyTable.LoadData(OnSingleFinish);
        }

        /// <summary>
        /// Adapts LoadAllTable to TextTable's Action&lt;bool&gt; callback; the flag is ignored.
        /// </summary>
        private void LoadAllTable(bool finish)
        {
            LoadAllTable();
        }

        /// <summary>
        /// The flag is ignored, so a table reporting false still counts as done. Completion runs
        /// only on the call that brings count to exactly 0.
        /// </summary>
        public void OnSingleFinish(bool finish)
        {
            count--;
            if (count == 0)
            {
                MainUpdate.Instance.OnAllDataLoaded();
                if (onConfigLoaded != null)
                {
                    onConfigLoaded();
                }
            }
        }
    }
}
