using System;

namespace xmlEditor
{
	/// <summary>
	/// Const class.
	///  nXXX - number of members
	/// </summary>
	internal class xmlEditorConst
	{
		/// <summary>
		/// number of buyers
		/// </summary>
		public const int nBuyerType = 12;
		/// <summary>
		/// number of faces
		/// </summary>
		public const int nFace = 3;
		/// <summary>
		/// number of animations
		/// </summary>
		public const int nAnim = 8;
		/// <summary>
		/// number of suits
		/// </summary>
		public const int nSuit = 50;
		/// <summary>
		/// number of accessories
		/// </summary>
		public const int nAccessory = 30;
		/// <summary>
		/// number of gifts
		/// </summary>
		public const int nGift = 8;
	}

	/// <summary>
	/// class for Suit param. Each suit has individ model size
	/// </summary>
	internal class SSuitParam
	{
		public int ID;					// from 0 to 199, 0 - for creating new suit
		public string Name;
		public int Type;				// type in trade19 menu
		public decimal Cost;			// in mon
		public string Pattern;			// pattern for preview texture from menu
		public decimal hmove_icon;
		public decimal hsize_icon;
		public decimal hmove_hanger;
		public decimal hsize_hanger;		// for display on wall
		public int[] Gift;				// for relation

		/// <summary>
		/// Resets every field to its default; the constructor relies on this, so a new field must
		/// be set here too.
		/// </summary>
		public void Clear()
		{
			ID = -1;
			Name = "";
			Type = 3;
			Cost = 100;
			Pattern = "";
			hmove_icon = 0;
			hsize_icon = 1;
			hmove_hanger = 0;
			hsize_hanger = 1;
			// One zero-filled entry per gift, nGift = 8; Clear swaps in a new array, so references
			// to the old one keep their values.
			Gift = new int[xmlEditorConst.nGift];
			Gift.Initialize();
		}

		/// <summary>
		/// SSuitParam constructor
		/// </summary>
		public SSuitParam()
		{
			Clear();
		}
	}

	/// <summary>
	/// class for Accessory param.
	/// </summary>
	internal class SAcsParam
	{
		public int ID;					// from 0 to 99, 0 - for creating new suit
		public string Name;
		public int Type;				// type in trade19 menu
		public decimal Cost;			// in mon
		public string ModelHanger;		// for display on wall
		public int[] Gift;				// for relation

		public void Clear()
		{
			ID = -1;
			Name = "";
			Type = 3;
			Cost = 100;
			ModelHanger = "";
			// nGift (8) zeroed entries, the same layout as SSuitParam.Gift.
			Gift = new int[xmlEditorConst.nGift];
			Gift.Initialize();
		}

		/// <summary>
		/// SAcsParam constructor
		/// </summary>
	    public SAcsParam()
		{
			Clear();
		}
	}

	/// <summary>
	/// struct for behaviour of buyer
	/// </summary>
	internal class SBuyerBehaviour
	{
		public decimal	SpeedHeart;				// speed of heart changing
		public decimal	SpeedHeartQueue;		// speed of heart changing in queue
		public decimal	SpeedHeartCabin;		// speed of heart changing in cabin

		public decimal	TimeThinkMin;			// min time before buying suit
		public decimal	TimeThinkMax;			// max time before buying suit
		public decimal	TimeThinkAcs;			// Additional time before buying accessory
		public decimal  TimeCabin;				// time in Cabin

		public decimal	AddHeart_Music;						
		public decimal	AddHeart_TV;
		public decimal	AddHeart_Coffee;		// for playing with Object Change Parameters
		public decimal	SpeedHeart_Toy;
		public decimal	AddHeart_Toy;			// for playing with toys

		public decimal[] InteractMin;			// for buyer modification
		public decimal[] InteractMax;			// for buyer modification

		/// <summary>
		/// SBuyerBehaviour constructor
		/// </summary>
	    public SBuyerBehaviour()
		{
			Clear();
		}

		/// <summary>
		/// initialiser
		/// </summary>
		public void Clear()
		{
			 SpeedHeart = 0;
			 SpeedHeartQueue = 0;
			 SpeedHeartCabin = 0;

			 TimeThinkMin = 0;
			 TimeThinkMax = 0;
			 TimeThinkAcs = 0;
			 TimeCabin = 0;

			 AddHeart_Music = 0;
			 AddHeart_TV = 0;
			 AddHeart_Coffee = 0;
			 SpeedHeart_Toy = 0;
			 AddHeart_Toy = 0;

			 // One entry per buyer type, nBuyerType = 12, all zero after Clear.
			 InteractMin = new decimal[xmlEditorConst.nBuyerType];
			 InteractMax = new decimal[xmlEditorConst.nBuyerType];
		}

	}


	/// <summary>
	/// Not Used
	/// </summary>
	internal class SSuitModelParam
	{
		public decimal hmove;
		public decimal hsize;
		public string model;
		public int[] relation;

		public SSuitModelParam()
		{
			Clear();
		}

		public void Clear()
		{
			hmove = 0;
			// Default model size here is 0.1, unlike the 1 used by SSuitParam.
			hsize = 0.1m;
			// One entry per suit, nSuit = 50, zero-filled.
			relation = new int[xmlEditorConst.nSuit];
			relation.Initialize();
		}
	}

	/// <summary>
	/// Parameters of Animation Proceeding with pauses, staying at single pose, and iterations
	/// </summary>
	internal class SObjectAnimationParam
	{
		/// <summary>
		/// Clear does not reset this flag; it is false only on a newly created object.
		/// </summary>
		public bool bAntiSymmetric;			// Animating several frames and antisymmetric frames
		public decimal nFrame;				// number of frames
		public decimal Frame0;				// start pose of animation
		public string pattern;				// pattern
		public decimal PauseReg;			// pause between two poses communcaly
		public decimal PauseMin_0;			// min pause between end and start poses
		public decimal PauseMax_0;			// max pause between end and start poses
		public decimal PauseMin;			// min pause between two poses
		public decimal PauseMax;			// max pause between two poses

		public decimal IterMax;				// maximal number of iterations
		public decimal FrameCenter;			// single pose during animating
		public decimal PauseCenter_Min;		// min pause near single pose
		public decimal PauseCenter_Max;		// max pause near single pose

		public SObjectAnimationParam()
		{
			Clear();
		}

		public void Clear()
		{
			nFrame = 1;
			pattern = "";
			// All three regular pauses start equal, so min and max give no spread until edited.
			PauseReg = 0.08m;
			PauseMin = 0.08m;
			PauseMax = 0.08m;
			PauseMin_0 = 0;
			PauseMax_0 = 0;
			IterMax = 2;
			Frame0 = 0;
			FrameCenter = 0;
			PauseCenter_Min = 0;
			PauseCenter_Max = 0;
		}
	}

	/// <summary>
	/// Parameters of Buyers
	/// </summary>
	internal class CBuyerTypeParam
	{
		public bool Enabled;					// Enabled in the game
		public string suffix;					// suffix for model and textures folders 
		public Scenario[] parAnim;				// Proceeding parameters
		public SSuitModelParam[] modelSuit;		// Not Used
		public string[] modelAcs;				// Pattern list for accessories

		public decimal scale;					// scale of model
		public SBuyerBehaviour conduct;			// Parameters of behaviour

		public string DefaultTop;				// Default Top Suit
		public string DefaultBottom;			// Default Bottom Suit

		public CBuyerTypeParam()
		{
			Clear();
		}

		public void Clear()
		{
			Enabled = false;
			conduct = new SBuyerBehaviour();
			// One Scenario per animation, nAnim = 8; every slot is filled, so no entry is null
			// after Clear.
			parAnim = new Scenario[xmlEditorConst.nAnim];
			for(int i=0; i<xmlEditorConst.nAnim; i++)
				parAnim[i] = new Scenario();

			scale = 1;
			suffix = "";
			// Each buyer type gets 50 SSuitModelParam objects, and each has its own 50-entry
			// relation array, so every Clear allocates 2,500 ints here.
			modelSuit = new SSuitModelParam[xmlEditorConst.nSuit];
			modelAcs = new string[xmlEditorConst.nAccessory];
			for(int i=0; i<xmlEditorConst.nSuit; i++)
				modelSuit[i] = new SSuitModelParam();
			// Array.Initialize does nothing for a string array, so the nAccessory (30) entries
			// stay null rather than empty strings.
			modelAcs.Initialize();

			DefaultTop = "";
			DefaultBottom = "";
		}
	}

	// XML - Frame as Item of Scenario
	internal enum ScenarioItemType
	{
		Frame,
		BlockBegin,
		BlockEnd,
		Undefined
	}
}
