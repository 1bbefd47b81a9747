using System;
using System.Collections.Generic;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;
using AppLimit.CloudComputing.SharpBox;
using Microsoft.Xna.Framework.Media;

namespace SYSAZA {
    public partial class Game1 : Microsoft.Xna.Framework.Game {
        public static SignedInGamer gamer;
        public static bool NOEDITING = false;
        public bool IS_ACTIVE_WINDOW = true;
        public static bool USINGATLASES = true; //use .png + .xnb instead of .xml + .xnb
        public static bool EASY_MODE = false;
        public static bool GENDER = false; //false = dude, true = chick
        public static int debugVar = 0;
        public static bool IsFullScreen = true;
        public static Cue sfx_MarioStar;
        public static Dictionary < string, Texture2D> animatedTileTextures;
        public static Dictionary<string, Texture2D> lightTextures;
        public static Texture2D Texture_AnimALights;
        public static Texture2D Texture_Tileset;
        public static CorridorStars StarGenerator;
        public static bool DidntCompleteLoad = false;
        bool statsInitialized = false;
        public static bool RemoveMenuControls = false; // when forcing into paused menu (like with easteregg key presss)

        public static bool IN_GAMESTATE_PLAYING = false;
        public static bool SaveTheGame = false;
        public static float MASTER_MusicVolume; // default = 0.66
        public static float MASTER_SFXVolume; //default = 1
        public static float MASTER_DrawScale = (1600.0f/1280.0f); // default in final game 1600x900
        public static float MusicVolume;
        public static SaveSlotInfo[] SaveSlot;
        public static int SaveSlotSelected;
        public static int totalLevelYellows;
        public static int totalLevelGreens;
        public static int giveGreensTimer;
        public static int lastGreenTimer;

        public static void playSounds(string[] stringArray, List<int> intervalLength) {
            soundArray = stringArray;
            soundTimer = intervalLength;
            soundIndex = 0;
            soundTimerReset = 0;
        }
        public static string[] soundArray;
        public static List<int> soundTimer;
        public static int soundIndex;
        public static float soundTimerReset;

        public static bool INVICIBILITYMODE = false;
        public static int FiveSecINNumber;
        public static int FiveSecINPages;
        public static int FiveSecINTimer;
        public static string FiveSecINName;
        public static List<string> ExtraOne;
        public static bool BackToMenu = false;
        public static bool ShowHud;
        public static int BOOMerangBeforeAmmo = 0;
        public struct RPSFX {
            public string name;
            public int timer;
        }

        public static int GameOver;
        public static int GameOverTimer;
        public static GameOverLauren goLauren;
        public static string CutSceneAfterMusic;

        public static void SelectedMenuPauseSfx() {
            Game1.gui.playSound("sel_0");
            Game1.pauser.playSound("sel_1");
        }
        public static void hideControls() {
        }
        public static void showControls() {
        }
        
        public static AppLimit.CloudComputing.SharpBox.CloudStorage DROPBOXSTORAGE = null;

        public enum Transitions {
            fade,
            fadeWhite
        }
        void InitializeResolutionIndependence(int realScreenWidth, int realScreenHeight) {

            // Values suitable for a pixel art 2D game

            int designResolutionWidth = 400;
            int designResolutionHeight = 200;
            ResolutionPolicy policy = ResolutionPolicy.ShowAll;

            resolutionIndependence = new ResolutionIndependentRenderer();

            resolutionIndependence.Initialize(graphics, designResolutionWidth, designResolutionHeight, realScreenWidth, realScreenHeight, policy);
        }
        protected override void OnExiting(Object sender, EventArgs args) {
            SaveTheGame = true;

            if (Game1.gui.autoSaveFilename != "") {
                LoadSavedFile(gui.autoSaveFilename);
            }
         
            base.OnExiting(sender, args);
        }
        protected override void OnDeactivated(Object sender, EventArgs args) {
            Game1.NOEDITING = true;
            SaveTheGame = true;
            LoadSavedFile(gui.autoSaveFilename);
            IS_ACTIVE_WINDOW = false;
            base.OnDeactivated(sender, args);
        }

        public static Transitions transitionType = Transitions.fade;
        public static string fadeNewLevelName;
        public static int fadeNewDoorNumber;

        public static int TileSize = 1;
        public static int MAXPARTICLES = 100;

        public static int red;
        public static int white;
        public static int green;


        public static bool fadeOut = false;
        public static byte fadeAlpha = 0;


        public static Dialoguer dialoguer;
        public static DialoguerFree dialoguerFree;
        public static InfoNoder infoNoder;
        public static CameraTakeControl cameraTakeController;
        public static Globaler Globals;
        public static Pauser pauser;
        public static GUI gui;
        public static GunSwitcher gunswitcher;
        public static CutScene CutSceneController;
        public static MapMenu Mapper;
        public static HyperTubeMenu HyperTuber;
        public static Credits Crediter;
        public static Extraer Extraser;
        public static Analytics Analytiker;
        public static Achievements_Steam Achievementer;
        public static LevelSelector levelSelector;

        public static bool EXITGAME = false;
        public static bool isContentLoaded = false;

        public static List<Particle> particles;
        public static List<Explosion> explosions;
        public static List<Giblet> giblets;
        public static List<Slime> slime;
        public static List<Collectible> collectibles;
        public static List<Projectile> allProjectiles;
        public static List<Grenade> allGrenades;

        public static int drawfps;
        public static int updatefps;
        int drawframe, updateframe;
        float drawframeTimer, updateframeTimer;

        public static int darkLevel;
        public static bool shoulderLight;
        public static float makeBelieveTimer;
        public static float LevelStartTimer;
        public static Effect lightingEffect;
        public static RenderTarget2D lightsTarget;
        public static RenderTarget2D mainTarget;
        public static RenderTarget2D finalTarget;
        public static RenderTarget2D mapTarget;

        public static List<BlankAnimation> blankAnimations;
        public static Scripter_Levels scripterLevels;

        public static Map ShipMap;

        public static bool switchBackToMenu;


        public static TextureManager Texturer;
        public static int RESETTIMER = 0;

        public static bool BLANKPAUSE = false;
        public static int AmmoRechargeTimer;
        public static int AmmoRechangeWait;
        public static int BombRechargeTimer;
        public static int BombRechargeStep;

        public static bool flashMenu;
        public static float flashMenuTimer;

        #region New State vars

        public static float CameraShake;
        public static float CameraShakeIntensity;

        #endregion

        #region New Loading Vars

        public static int loadingFrame = 0;
        #endregion

        public static Dictionary<string, int> BossHealth;

        #region Looping SFX Vars

        public static Cue runningSFX;
        public static Cue laserRunningSFX;
        public static Cue hyperTubeIncomingSFX;
        public static Cue laurenLaserLoop;

        public static List<string> RecentlyPlayedSFXs;
        public static List<int> RecentlyPlayedSFXTimer;

        public static List<RPSFX> recentlyPlayerSFX;

        #endregion

        KeyboardState kbs;
        KeyboardState pkbs;

        #region Content

        private static Game1 instance;

        public static GraphicsDeviceManager graphics;
        public static SpriteBatch spriteBatch;
        public static ContentManager content;
        AudioEngine engine;
        public static SoundBank soundBank;
        WaveBank waveBank;
        public static Song CurrentMusic;
        public static AudioCategory MusicCategory;
        public static AudioCategory SfxCategory;
        public static AudioCategory MenuCategory;

        #region Tilesets




        #endregion

        public static SpriteFont font;
        public static SpriteFont dialogueFont;
        public static SpriteFont dialogueFont2;
        public static SpriteFont hudFont;
        public static SpriteFont font_6;
        public static SpriteFont font_20;


        public static Texture2D square;
        public static Texture2D whiteSquare;
        public static Texture2D hudButtons;
        #endregion

        public static Texture2D square90; //middle square, 90% screen size
        public static Texture2D whiteSquare90;



        #region Texture Assets	
        public static Texture2D ts01;
        public static Texture2D ts02;
        public static Texture2D ts03;
        public static Texture2D ts04;
        public static Texture2D ts05;
        public static Texture2D ts06;
        public static Texture2D ts07;
        public static Texture2D ts08;
        public static Texture2D ts09;




        #endregion

        public static Random RandomNumber;

        public static Camera2D Camera;
        public static Player player;
        public static ResolutionIndependentRenderer resolutionIndependence;


        public struct SaveSlotInfo {
            public bool exists;
            public string lastPlayed;
            public string timePlayed;
            public string progress;
            public string lives;
            public string health;
            public string ammo;
            public string bombs;
        }

        #region GameState Stuff

        GameState currentState = null;
        GameState newState = null;

        internal static void MapUpdated()
        { }

        public static Level CurrentLevel;

        public static List<int> selectedIndexes;
        public static int subSelectedIndex;

        public static List<AnimTile> pasteAnimTiles;
        public static List<Light> pasteLights;
        public static List<LevelObject> pasteObjects;
        public static List<Enemy> pasteEnemies;

        public static TileAnimationEditor tAEditor;
        public static LightEditor lightEditor;
        public static ObjectsEditor objectEditor;
        public static EnemyEditor enemyEditor;

        public static float paletteCameraZoom;
        public static float paletteTempZoom;

        string lastLevel = "";

        #endregion

        public static string promptText;

        int idleRow;
        int idleFrame;
        int idleAnimTimer;
        int idleSecondTimer;
        int idleTimer;
        System.Threading.Thread thread;
        public static bool changeLevelStarted;
        public static bool canChangeLevel;

        public Game1() {
            instance = this;
            graphics = new GraphicsDeviceManager(this);
            IsMouseVisible = true;
			LevelLoader.exts.Add (".xml");
            // random numbers
            RandomNumber = new Random();

            // load in content
            Content.RootDirectory = "Content";

            // if we're not debugging...
#if !DEBUG
            thread = new System.Threading.Thread(new System.Threading.ThreadStart(Load));
            thread.Start();
#else
                Load();
#endif
        }

        public static Game1 Instance { get { return instance; } }



        protected override void Initialize() {
#if !DEBUG
            thread.Join();
#endif
            LoadContentOnce();

           
            lastGreenTimer = ((120 * 5) * 60);
            giveGreensTimer = 0;
            totalLevelGreens = 0;
            totalLevelYellows = 0;

            if (Game1.gui.autoSaveFilename != "") {
                LoadSavedFile(gui.autoSaveFilename);
            }

            giblets.Clear();

            IsFixedTimeStep = false;
            
            graphics.SynchronizeWithVerticalRetrace = true;

            graphics.PreferredDepthStencilFormat = DepthFormat.Depth24Stencil8;

            graphics.PreferMultiSampling = false;

            graphics.PreferredBackBufferWidth = (int)(1280 * MASTER_DrawScale);  // set this value to the desired width of your window
            graphics.PreferredBackBufferHeight = (int)(720 * MASTER_DrawScale);
            graphics.ApplyChanges();

            for(int i = 0; i < GameController.all().Count; i++) {
                GameController gameController = GameController.all()[i];
                gameController.playerIndex = (PlayerIndex)i;
            }
            base.Initialize();
            InitializeResolutionIndependence(GraphicsDevice.PresentationParameters.BackBufferWidth, GraphicsDevice.PresentationParameters.BackBufferHeight);
        }

        protected override void LoadContent() {
        }

        public void LoadContentOnce() {
            // create the sprite batch
            spriteBatch = new SpriteBatch(graphics.GraphicsDevice);

            // load in my assests
            square = content.Load<Texture2D>("defaultAtlas0");
            square90 = content.Load<Texture2D>("whiteSquare_90");

            //20 x 20 whtie DOT
            whiteSquare = content.Load<Texture2D>("whiteSquare");
            whiteSquare90 = content.Load<Texture2D>("whiteSquare_90");


            hudButtons = content.Load<Texture2D>("hudButtons");
            // fonts 
            font = content.Load<SpriteFont>("Font_1");
            dialogueFont = content.Load<SpriteFont>("Font_2");
            dialogueFont2 = content.Load<SpriteFont>("Font_3");
            hudFont = content.Load<SpriteFont>("Font_Hud");
            font_6 = content.Load<SpriteFont>("Font_6");
            font_20 = content.Load<SpriteFont>("Font_20");

            // load in wavebank and sound bank
            engine = new AudioEngine(@"Content\Audio Files\test.xgs");
            waveBank = new WaveBank(engine, @"Content\Audio Files\test.xwb");
            soundBank = new SoundBank(engine, @"Content\Audio Files\test.xsb");
            engine.Update();
            MusicCategory = engine.GetCategory("Music");
            SfxCategory = engine.GetCategory("Sfx");
            MenuCategory = engine.GetCategory("Menu");


            tAEditor = new TileAnimationEditor();
            lightEditor = new LightEditor();
            objectEditor = new ObjectsEditor();
            enemyEditor = new EnemyEditor();
            Mapper = new MapMenu();
            HyperTuber = new HyperTubeMenu();
            Crediter = new Credits();
            Extraser = new Extraer();
            Analytiker = new Analytics();
            Achievementer = new Achievements_Steam();
            levelSelector = new LevelSelector();

            dialoguer = new Dialoguer();
            dialoguerFree = new DialoguerFree();
            infoNoder = new InfoNoder();

            cameraTakeController = new CameraTakeControl();
            pauser = new Pauser();
            gui = new GUI();
            gunswitcher = new GunSwitcher();
            Globals = new Globaler();
            CutSceneController = new CutScene();


            Texturer = new TextureManager();

            blankAnimations = new List<BlankAnimation>();

            lastLevel = "";

            scripterLevels = new Scripter_Levels();
        }

        protected override void UnloadContent() {
            content.Unload();
        }

        protected override void Update(GameTime gameTime) {

            if(Game1.SaveTheGame)
                SaveStuff();

            MediaPlayer.IsRepeating = true;

            if (Game1.lightEditor.Selecting)
                IsFixedTimeStep = true;

	    changeLevelStarted = false;
            GUI.fontLength1 = 0;
            GUI.fontLength2 = 0;

            if (false == this.IsActive) {
                this.IS_ACTIVE_WINDOW = false;
                return;
            }
            else
                IS_ACTIVE_WINDOW = true;

            if (soundArray != null) {
                soundTimerReset += (float)gameTime.ElapsedGameTime.TotalMilliseconds;
                if (soundTimerReset >= soundTimer[soundIndex]) {
                    gui.playSound(soundArray[soundIndex]);
                    soundTimerReset = 0;
                    if (++soundIndex == soundArray.Length) {
                        soundArray = null;
                        soundIndex = 0;
                    }
                }
            }

            IsMouseVisible = false;
        }
    }
}
