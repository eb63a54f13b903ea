/*
 * Turns keyboard input into player steps, item use and screen or level changes for a tile-grid
 * game, and keeps the item counters and debug readouts current. Key events set held-key flags. An
 * arrow press then starts an 8-pixel step, queues that direction in moveQ while the player is
 * still moving, or starts an off-screen load. timerMove moves the player one update per tick until
 * it stops, then runs the queued move or repeats the held direction. Each load timer works over
 * two ticks: the first sets the loading state and repaints, and the second changes the world and
 * clears the state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LocksNRocks {
/// <summary>
/// Keeps references to the world, the player (u), the environment and the form controls passed to
/// the constructor, and owns four WinForms timers whose Tick handlers do all the movement and
/// loading work.
/// </summary>
class clsIO {

// CONSTANTS #####################################################################

public const int TIMER_LOADED_INTERVAL = 1;


// CONSTANTS (private) ###########################################################

private const int MAX_ARROWKEYSDOWN = 2;


// ENUM ##########################################################################

private enum MoveQueue { Empty, MoveUp, MoveDown, MoveLeft, MoveRight }
/// <summary>
/// setArrowKeyRules maps these to two flags: WaitForTimer turns off both queueing and linger, Queue
/// turns on queueing only, and QueueAndLinger turns on both. The shorter constructor uses
/// QueueAndLinger.
/// </summary>
public enum ArrowKeyRules { WaitForTimer, Queue, QueueAndLinger }


// PRIVATE VAR ###################################################################

private bool gameOver;

/// <summary>
/// Holds at most one pending direction. setMoveQ writes it only when queueing is on, and
/// processMoveQ empties it before replaying the move.
/// </summary>
private clsIO.MoveQueue moveQ = clsIO.MoveQueue.Empty;

/// <summary>
/// An arrow flag is set only when processKeyDownArrow accepts a press, and processKeyUp clears it.
/// The modifier flags follow the KeyEventArgs of each key event, and Ctrl serves as the run key.
/// </summary>
private bool isDownKeyUp, isDownKeyDown, isDownKeyLeft, isDownKeyRight,
             isDownKeyAlt, isDownKeyCtrl, isDownKeyShift;

/// <summary>
/// When true, reaching the goal returns to the menu instead of loading the next level.
/// </summary>
private bool isLevelSelect;

private clsWorld world;

private clsU u;

private clsEnv env;

/// <summary>
/// Both are written only by setArrowKeyRules. The first lets setMoveQ and processMoveQ act, and the
/// second lets processKeyLinger and the blocked-move fallback in processKeyDownMove act.
/// </summary>
private bool processArrowKeysQ, processArrowKeysLinger;

private float fontSizeDefault;

private frmMenu menuForm;
private frmGame gameForm;
private Label lblItmKeys, lblItmBombs, lblDebug;
private GroupBox grpDebugLoc;
private RichTextBox rtbLocationInfo, rtbPositionInfo;


// TIMER #########################################################################

private Timer timerMove = new Timer();
/// <summary>
/// Each load timer is enabled by an action, runs over two ticks, and then disables itself (see the
/// *_Tick handlers at the end).
/// </summary>
private Timer timerLoadJumpPad = new Timer();
private Timer timerLoadNextLevel = new Timer();
private Timer timerLoadMoveOffScreen = new Timer();


// CONSTRUCTOR ###################################################################

public clsIO(bool _isLevelSelect,
             clsWorld _world, frmMenu _menuForm, frmGame _gameForm,
             Label _lblItmKeys, Label _lblItmBombs, Label _lblDebug, GroupBox _grpDebugLoc,
             RichTextBox _rtbLocationInfo, RichTextBox _rtbPositionInfo, float _fontSizeDefault)
    : this(_isLevelSelect, _world, _menuForm, _gameForm, _lblItmKeys, _lblItmBombs, _lblDebug, _grpDebugLoc,
           _rtbLocationInfo, _rtbPositionInfo, clsIO.ArrowKeyRules.QueueAndLinger, _fontSizeDefault) {}

/// <summary>
/// The order matters: env must be fetched before the item labels are placed from its panel, and the
/// debug text boxes must be assigned before the debug readouts are filled.
/// </summary>
public clsIO(bool _isLevelSelect,
             clsWorld _world, frmMenu _menuForm, frmGame _gameForm,
             Label _lblItmKeys, Label _lblItmBombs, Label _lblDebug, GroupBox _grpDebugLoc,
             RichTextBox _rtbLocationInfo, RichTextBox _rtbPositionInfo, clsIO.ArrowKeyRules moveRules, float _fontSizeDefault) {
    isLevelSelect = _isLevelSelect;
    world = _world;
    u = world.getUInstance();
    env = world.getEnvInstance();
    setArrowKeyRules(moveRules);
    fontSizeDefault = _fontSizeDefault;
    // timerMove fires every 5 ms, and each tick advances a moving player by one updateXYCenter
    // call.
    timerMove.Interval = 5;
    timerMove.Tick += timerMove_Tick;
    timerLoadJumpPad.Interval = TIMER_LOADED_INTERVAL;
    timerLoadJumpPad.Tick += timerLoadJumpPad_Tick;
    timerLoadNextLevel.Interval = TIMER_LOADED_INTERVAL;
    timerLoadNextLevel.Tick += timerLoadNextLevel_Tick;
    timerLoadMoveOffScreen.Interval = TIMER_LOADED_INTERVAL;
    timerLoadMoveOffScreen.Tick += timerLoadMoveOffScreen_Tick;
    menuForm = _menuForm;
    gameForm = _gameForm;
    lblItmKeys = _lblItmKeys;
    lblItmBombs = _lblItmBombs;
    // Right-aligns the bombs label to the panel's right edge and puts the keys label just to its
    // left. For example, a panel with Left 10 and width 400 and a bombs label 80 wide give bombs
    // Left 330, and a keys label 70 wide then gets Left 260.
    lblItmBombs.Left = (env.getPanel().Left + env.getSize().Width) - lblItmBombs.Width;
    lblItmKeys.Left = lblItmBombs.Left - lblItmKeys.Width;
    lblDebug = _lblDebug;
    grpDebugLoc = _grpDebugLoc;
    rtbLocationInfo = _rtbLocationInfo;
    rtbPositionInfo = _rtbPositionInfo;

    // Without debug info mode the debug label and group are hidden, and the readouts are never
    // filled here.
    if (stcConfig.isDebugModeInfo()) {
        updateDebugLocationInfo();
        updateDebugPositionInfo();
    }
    else {
        lblDebug.Visible = false;
        grpDebugLoc.Visible = false;
    }
}


// PUBLIC METHOD #################################################################

public static void exitAsk(Form currentForm, float fontSizeDefault) {
    // Quiet-exit debug mode skips the dialog. Otherwise the modal dialog reports its answer by
    // writing to the Text of the throwaway label, and only "Yes" exits.
    if (stcConfig.isDebugModeQuietExit()) {
        Application.Exit();
        return;
    }
    Label lblDialogRes = new Label();

    new frmDialogExit(lblDialogRes, currentForm, fontSizeDefault).ShowDialog();

    if (lblDialogRes.Text == "Yes") {
        Application.Exit();
    }
}

/// <summary>
/// Modifiers are reset directly, but each held arrow goes through processKeyUp, so a queued move in
/// that direction is dropped along with its flag.
/// </summary>
public void clrKeyDowns() {
    isDownKeyAlt = isDownKeyCtrl = isDownKeyShift = false;
    if (isDownKeyUp) processKeyUp(Keys.Up);
    if (isDownKeyDown) processKeyUp(Keys.Down);
    if (isDownKeyLeft) processKeyUp(Keys.Left);
    if (isDownKeyRight) processKeyUp(Keys.Right);
}

/// <summary>
/// A boost triggers only when the player is not already boosting, its center sits exactly on the
/// tile grid and its rectangle is inside a boost test area. The tile under the center then sets the
/// facing used by processBoost.
/// </summary>
public void checkBoosts() {
    if (u.isMovingInBoost()) return;
    if (!clsEnv.isXYCenterAlignedToTileGrid(u.getXYCenter())) return;
    Rectangle DrUCollRect = u.getRectangle();
    if (!env.withinTestBoosts(DrUCollRect)) return;
    int iTileRow = (int)clsEnv.getTileRow(u.getYCenter());
    int iTileCol = (int)clsEnv.getTileCol(u.getXCenter());

    clsTile.Type TileTypeThis = env.getTile(iTileRow, iTileCol).getType();

    switch (TileTypeThis) {
    case clsTile.Type.BoostE:
        u.setRotation(clsEnv.ROT_E);
        processBoost();
        return;
    case clsTile.Type.BoostN:
        u.setRotation(clsEnv.ROT_N);
        processBoost();
        return;
    case clsTile.Type.BoostS:
        u.setRotation(clsEnv.ROT_S);
        processBoost();
        return;
    case clsTile.Type.BoostW:
        u.setRotation(clsEnv.ROT_W);
        processBoost();
        return;
    default:
        // Reached when the boost test passed but the tile under the center is not one of the four
        // boost types. It is reported and nothing moves.
        clsError.unexpectedEvent("Invalid tileType="+TileTypeThis.ToString()+" for (r,c)=("+iTileRow+","+iTileCol+")", "clsIO", "public void checkBoosts()");
        return;
    }
}

/// <summary>
/// Builds a multi-line dump of the timer, queue and held-key state, with a separator line in front.
/// </summary>
public string getDebugInfo() {
    return "\n-\n" + "clsIO ::\n" +
        "timerMove.Enabled=" + timerMove.Enabled + "\n" +
        "moveQ=" + moveQ + "\n" +
        "isDownKeyUp=" + isDownKeyUp + "\n" +
        "isDownKeyDown=" + isDownKeyDown + "\n" +
        "isDownKeyLeft=" + isDownKeyLeft + "\n" +
        "isDownKeyRight=" + isDownKeyRight + "\n" +
        "isDownRunKey()=" + isDownRunKey();
}

/// <summary>
/// Picks the hint for the SPACE action. The checks run in the same order as processActionKey (item,
/// lock, rock, jump pad, goal) so the hint matches what the key will do. The result is empty while
/// boosting or when nothing applies, and after game over only the ENTER prompt is shown.
/// </summary>
public string getInfo() {
    string sInfo = "";
    if (gameOver) {
        sInfo = "Press ENTER to return to the menu.";
    }
    else if (!u.isMovingInBoost()) {
        Rectangle DrUCollRect = u.getRectangle();
        int iURot = u.getRotation();

        if (env.withinTestTileItems(DrUCollRect)) {
            int iTileRow = (int)clsEnv.getTileRow(u.getYCenter());
            int iTileCol = (int)clsEnv.getTileCol(u.getXCenter());
            string sItemType = clsTile.getItemName(env.getTile(iTileRow, iTileCol).getType());
            sInfo = "Press SPACEBAR to pick up the "+sItemType+".";
        }
        else if ((u.getQtyKeys() > 0) && env.withinRangeTestWallLocks(DrUCollRect, iURot)) {
            if (u.getQtyKeys() == 1) sInfo = "Press SPACEBAR to use the Key.";
            else sInfo = "Press SPACEBAR to use a Key.";
        }
        else if ((u.getQtyBombs() > 0) && env.withinRangeTestWallRocks(DrUCollRect)) {
            if (u.getQtyBombs() == 1) sInfo = "Press SPACEBAR to use the Bomb.";
            else sInfo = "Press SPACEBAR to use a Bomb.";
        }
        else if (env.withinTestJumpPads(DrUCollRect)) {
            sInfo = "Press SPACEBAR to use the Jump Pad.";
        }
        else if (env.withinTestGoal(DrUCollRect)) {
            sInfo = "Good job! Press SPACEBAR to finish the level.";
        }
    }
    return sInfo;
}

/// <summary>
/// While loading, both the modifiers and the key itself are ignored, so presses during a load are
/// lost.
/// </summary>
public void processKeyDown(KeyEventArgs e) {
    if (env.isLoading()) return;

    if (e.Alt) isDownKeyAlt = true;
    if (e.Control) isDownKeyCtrl = true;
    if (e.Shift) isDownKeyShift = true;

    processKeyDown(e.KeyCode);
}

/// <summary>
/// Not gated by loading, so releases during a load still clear the flags.
/// </summary>
public void processKeyUp(KeyEventArgs e) {
    if (!e.Alt) isDownKeyAlt = false;
    if (!e.Control) isDownKeyCtrl = false;
    if (!e.Shift) isDownKeyShift = false;

    processKeyUp(e.KeyCode);
}

/// <summary>
/// Quiet-exit debug mode returns at once. Otherwise the dialog gets both forms and writes its
/// answer into the label, and here "Yes" only closes the game form.
/// </summary>
public void returnToMenuAsk() {
    if (stcConfig.isDebugModeQuietExit()) {
        returnToMenu();
        return;
    }

    Label lblDialogRes = new Label();

    new frmDialogReturnToMenu(lblDialogRes, gameForm, menuForm, isLevelSelect, fontSizeDefault).ShowDialog();

    if (lblDialogRes.Text == "Yes") {
        gameForm.Close();
    }
}

/// <summary>
/// An unknown value is reported and leaves both flags as they were.
/// </summary>
public void setArrowKeyRules (clsIO.ArrowKeyRules rules) {
    switch (rules) {
    case clsIO.ArrowKeyRules.Queue:
        processArrowKeysQ = true;
        processArrowKeysLinger = false;
        break;
    case clsIO.ArrowKeyRules.QueueAndLinger:
        processArrowKeysQ = true;
        processArrowKeysLinger = true;
        break;
    case clsIO.ArrowKeyRules.WaitForTimer:
        processArrowKeysQ = false;
        processArrowKeysLinger = false;
        break;
    default:
        clsError.unexpectedEvent("Unknown rules="+rules, "clsIO", "public void setArrowKeyRules(ArrowKeyRules rules)");
        break;
    }
}

public void updateDebugLocationInfo() {
    // Shows the current level and the screen coordinates in the location text box.
    rtbLocationInfo.Text = "Level: " + world.getLevel() + "\tCoords: " + world.getScreenCoords();
}

/// <summary>
/// Shows the player's center, its I/J grid values and its tile row and column in one tab-separated
/// line.
/// </summary>
public void updateDebugPositionInfo() {
    string slX               = u.getXCenter().ToString();
    string slY               = u.getYCenter().ToString();
    string slXGrid           = u.getSGridI().ToString();
    string slYGrid           = u.getSGridJ().ToString();
    string slTileRow         = u.getTileRow().ToString();
    string slTileCol         = u.getTileCol().ToString();
    rtbPositionInfo.Text = "X: "          + slX +
                           "\tY: "        + slY +
                           "\tI: " + slXGrid +
                           "\tJ: " + slYGrid +
                           "\tR: " + slTileRow +
                           "\tC: " + slTileCol;
}

/// <summary>
/// Refreshes both counter labels from the player's current quantities.
/// </summary>
public void updateItems() {
    updateKeys();
    updateBombs();
}


// PRIVATE METHOD ################################################################

private bool isDownRunKey() {
    // Ctrl is the run key, and its state is passed to startMoving when a step begins.
    return isDownKeyCtrl;
}

/// <summary>
/// SPACE acts only when the player's center is aligned to the tile grid, and ENTER only after game
/// over. Every other key goes to processKeyDownArrow, which ignores non-arrow keys.
/// </summary>
private void processKeyDown(Keys key) {
    if (env.isLoading()) {
        return;
    }

    switch (key) {
    case Keys.Escape:
        returnToMenuAsk();
        break;
    case Keys.Space:
        if (clsEnv.isXYCenterAlignedToTileGrid(u.getXYCenter())) {
            processActionKey();
        }
        break;
    case Keys.Enter:
        if (gameOver) {
            returnToMenu();
        }
        break;
    default:
        processKeyDownArrow(key);
        break;
    }
}

private void processKeyDownArrow(Keys key) {
    // With two arrows already held, a third press is dropped completely: its flag is not set, so
    // its later release changes nothing. This check also blocks teleport mode.
    if (countArrowKeysDown() >= MAX_ARROWKEYSDOWN) return;
    switch (key) {
    case Keys.Up:
        // Skips a key already marked as held, so auto-repeat KeyDown events start no new step.
        // Re-pressing from code therefore calls processKeyUp first.
        if (!isDownKeyUp) {
            // Teleport debug mode jumps a whole screen using the level's start row and column and
            // never sets the held flag.
            if (stcConfig.isDebugModeTeleport()) {
                world.goToScreenNorth(world.getCurrentLevStartRow(), world.getCurrentLevStartCol());
                if (stcConfig.isDebugModeInfo()) {
                    updateDebugLocationInfo();
                    updateDebugPositionInfo();
                }
            }
            else {
                isDownKeyUp = true;

                // While the player is still moving, the press only queues the direction.
                // timerMove_Tick replays it when the current step ends.
                if (u.isMoving()) setMoveQ(MoveQueue.MoveUp);
                else {
                    // When idle, the player turns first, so a blocked step still changes the
                    // facing.
                    u.setRotation(clsEnv.ROT_N);
                    processKeyDownMove(0, -8);
                }
            }
        }
        break;
    case Keys.Down:
        if (!isDownKeyDown) {
            if (stcConfig.isDebugModeTeleport()) {
                world.goToScreenSouth(world.getCurrentLevStartRow(), world.getCurrentLevStartCol());
                if (stcConfig.isDebugModeInfo()) {
                    updateDebugLocationInfo();
                    updateDebugPositionInfo();
                }
            }
            else {
                isDownKeyDown = true;

                if (u.isMoving()) setMoveQ(MoveQueue.MoveDown);
                else {
                    u.setRotation(clsEnv.ROT_S);
                    processKeyDownMove(0, 8);
                }
            }
        }
        break;
    case Keys.Left:
        if (!isDownKeyLeft) {
            if (stcConfig.isDebugModeTeleport()) {
                world.goToScreenWest(world.getCurrentLevStartRow(), world.getCurrentLevStartCol());
                if (stcConfig.isDebugModeInfo()) {
                    updateDebugLocationInfo();
                    updateDebugPositionInfo();
                }
            }
            else {
                isDownKeyLeft = true;

                if (u.isMoving()) setMoveQ(MoveQueue.MoveLeft);
                else {
                    u.setRotation(clsEnv.ROT_W);
                    processKeyDownMove(-8, 0);
                }
            }
        }
        break;
    case Keys.Right:
        if (!isDownKeyRight) {
            if (stcConfig.isDebugModeTeleport()) {
                world.goToScreenEast(world.getCurrentLevStartRow(), world.getCurrentLevStartCol());
                if (stcConfig.isDebugModeInfo()) {
                    updateDebugLocationInfo();
                    updateDebugPositionInfo();
                }
            }
            else {
                isDownKeyRight = true;

                if (u.isMoving()) setMoveQ(MoveQueue.MoveRight);
                else {
                    u.setRotation(clsEnv.ROT_E);
                    processKeyDownMove(8, 0);
                }
            }
        }
        break;
    }
}

/// <summary>
/// Counts the held arrow flags, from 0 to 4. processKeyDownArrow keeps it at 2 or less.
/// </summary>
private int countArrowKeysDown() {
    int iCountArrowKeysDown = 0;
    if (isDownKeyUp) ++iCountArrowKeysDown;
    if (isDownKeyDown) ++iCountArrowKeysDown;
    if (isDownKeyLeft) ++iCountArrowKeysDown;
    if (isDownKeyRight) ++iCountArrowKeysDown;
    return iCountArrowKeysDown;
}

/// <summary>
/// Row and column come from the player's center. For example, facing east at row 3, column 5 makes
/// the lock branch open the tile at (3, 6).
/// </summary>
private void processActionKey() {
    Rectangle DrUCollRect = u.getRectangle();
    int iURot = u.getRotation();

    int iTileRow = (int)clsEnv.getTileRow(u.getYCenter());
    int iTileCol = (int)clsEnv.getTileCol(u.getXCenter());

    if (env.withinTestTileItems(DrUCollRect)) {
        processActionPickupItem(iTileRow, iTileCol);
    }
    else if ((u.getQtyKeys() > 0) && env.withinRangeTestWallLocks(DrUCollRect, iURot)) {
        // The key is spent before the target tile is worked out.
        u.consumeKey();
        int iRUnlock = 0, iCUnlock = 0;
        switch (iURot) {
        case clsEnv.ROT_N:
            iRUnlock = iTileRow - 1;
            iCUnlock = iTileCol;
            break;
        case clsEnv.ROT_E:
            iRUnlock = iTileRow;
            iCUnlock = iTileCol + 1;
            break;
        case clsEnv.ROT_S:
            iRUnlock = iTileRow + 1;
            iCUnlock = iTileCol;
            break;
        case clsEnv.ROT_W:
            iRUnlock = iTileRow;
            iCUnlock = iTileCol - 1;
            break;
        default:
            clsError.unexpectedEvent("Unknown uRot="+iURot, "clsIO", "private void processActionKey()");
            return;
        }
        // The world records the unlock and the environment's tile is cleared, so both views of the
        // grid stay in step.
        world.unlockLock(iRUnlock, iCUnlock);
        env.getTile(iRUnlock, iCUnlock).clr();
        updateKeys();
    }
    else if ((u.getQtyBombs() > 0) && env.withinRangeTestWallRocks(DrUCollRect)) {
        // One bomb checks the four edge neighbours (left, right, up, down) and destroys each one
        // that is a rock. Each neighbour is bounds-checked against the tile limits first, and
        // diagonal tiles are never touched.
        u.consumeBomb();
        if (iTileCol - 1 >= clsEnv.MIN_TILE_COL) {
            clsTile TileTest = env.getTile(iTileRow, iTileCol - 1);
            if (TileTest.getType() == clsTile.Type.WallRock) {
                world.destroyRock(iTileRow, iTileCol - 1);
                TileTest.clr();
            }
        }
        if (iTileCol + 1 <= clsEnv.MAX_TILE_COL) {
            clsTile TileTest = env.getTile(iTileRow, iTileCol+1);
            if (TileTest.getType() == clsTile.Type.WallRock) {
                world.destroyRock(iTileRow, iTileCol+1);
                TileTest.clr();
            }
        }
        if (iTileRow - 1 >= clsEnv.MIN_TILE_ROW) {
            clsTile TileTest = env.getTile(iTileRow - 1, iTileCol);
            if (TileTest.getType() == clsTile.Type.WallRock) {
                world.destroyRock(iTileRow - 1, iTileCol);
                TileTest.clr();
            }
        }
        if (iTileRow + 1 <= clsEnv.MAX_TILE_ROW) {
            clsTile TileTest = env.getTile(iTileRow + 1, iTileCol);
            if (TileTest.getType() == clsTile.Type.WallRock) {
                world.destroyRock(iTileRow+1, iTileCol);
                TileTest.clr();
            }
        }
        updateBombs();
    }
    else if (env.withinTestJumpPads(DrUCollRect)) {
        // The jump is deferred to a timer so the loading state can be drawn before the screen
        // changes.
        timerLoadJumpPad.Enabled = true;
    }
    else if (env.withinTestGoal(DrUCollRect)) {
        if (isLevelSelect) returnToMenu();
        else if (world.getLevel() == clsWorld.QTY_LEVELS) {
            gameOver = true;
            gameForm.ShowEndScreen();
        }
        else {
            timerLoadNextLevel.Enabled = true;
        }
    }
}

/// <summary>
/// The tile is cleared, the world is told, the player's count goes up and the matching label is
/// refreshed. Any other tile type is only reported.
/// </summary>
private void processActionPickupItem(int row, int col) {
    clsTile TileThis = env.getTile(row, col);
    clsTile.Type TileTypeThis = TileThis.getType();

    switch (TileTypeThis) {
    case clsTile.Type.ItemBomb:
        TileThis.clr();
        world.pickupItem(row, col);
        u.acquireBomb();
        updateBombs();
        break;
    case clsTile.Type.ItemKey:
        TileThis.clr();
        world.pickupItem(row, col);
        u.acquireKey();
        updateKeys();
        break;
    default:
        clsError.unexpectedEvent("Unknown itemTileType=\""+TileTypeThis.ToString()+"\"", "clsIO", "private void processActionPickupItem(clsTile theTile)");
        break;
    }
}

/// <summary>
/// Boost distance is 96 pixels in the facing direction, which is 12 of the 8-pixel arrow steps.
/// startBoost and timerMove then carry the player there.
/// </summary>
private void processBoost() {
    int iDistX = 0, iDistY = 0;
    switch (u.getRotation()) {
    case clsEnv.ROT_N:
        iDistY = -96;
        break;
    case clsEnv.ROT_E:
        iDistX = 96;
        break;
    case clsEnv.ROT_S:
        iDistY = 96;
        break;
    case clsEnv.ROT_W:
        iDistX = -96;
        break;
    default:
        clsError.unexpectedEvent("Unknown u.getRotation()="+u.getRotation(), "clsIO", "private void processBoost()");
        break;
    }
    clsXY xyDest = clsXY.getSum(u.getXYCenter(), iDistX, iDistY);
    u.startBoost();
    timerMove.Enabled = true;
}

private void processKeyDownMove(int moveDistX, int moveDistY) {
    // The destination is the player's center plus the offset. For example, center (40, 40) with
    // Left gives (32, 40).
    clsXY xyDest = clsXY.getSum(u.getXYCenter(), moveDistX, moveDistY);
    if (env.isOKMoveOnScreenTo(xyDest, u.getWidth(), u.getHeight())) {
        u.startMoving(isDownRunKey());
        timerMove.Enabled = true;
    }
    else if (env.isOKMoveOffScreenTo(xyDest, u.getWidth(), u.getHeight())) {
        timerLoadMoveOffScreen.Enabled = true;
    }
    else if ((processArrowKeysLinger) && (countArrowKeysDown() > 1)) {
        setMoveQ(convertRotToMoveQueue(u.getRotationPrevDistinct()));
    }
}

/// <summary>
/// Clears the flag and any queued move in the released direction. If another direction is still
/// queued, it runs at once. Non-arrow keys return before that check.
/// </summary>
private void processKeyUp(Keys key) {
    switch (key) {
    case Keys.Down:
        isDownKeyDown = false;
        if (moveQ == MoveQueue.MoveDown) {
            setMoveQ(MoveQueue.Empty);
        }
        break;
    case Keys.Left:
        isDownKeyLeft = false;
        if (moveQ == MoveQueue.MoveLeft) {
            setMoveQ(MoveQueue.Empty);
        }
        break;
    case Keys.Right:
        isDownKeyRight = false;
        if (moveQ == MoveQueue.MoveRight) {
            setMoveQ(MoveQueue.Empty);
        }
        break;
    case Keys.Up:
        isDownKeyUp = false;
        if (moveQ == MoveQueue.MoveUp) {
            setMoveQ(MoveQueue.Empty);
        }
        break;
    default:
        return;
    }
    if (moveQ != MoveQueue.Empty) {
        processMoveQ();
    }
}

/// <summary>
/// When the current direction's key is no longer held, this re-presses the key of the previous
/// distinct facing if it is still down, so the player goes back to that direction.
/// </summary>
private void processKeyLinger() {
    if (!processArrowKeysLinger) {
        return;
    }

    int rot = u.getRotationPrevDistinct();

    switch (rot) {
    case clsEnv.ROT_S:
        if (isDownKeyDown) {
            // Releasing first clears the held flag. Without it, processKeyDownArrow would see the
            // key as already held and ignore the press.
            processKeyUp(Keys.Down);
            processKeyDown(Keys.Down);
        }
        return;
    case clsEnv.ROT_W:
        if (isDownKeyLeft) {
            processKeyUp(Keys.Left);
            processKeyDown(Keys.Left);
        }
        return;
    case clsEnv.ROT_E:
        if (isDownKeyRight) {
            processKeyUp(Keys.Right);
            processKeyDown(Keys.Right);
        }
        return;
    case clsEnv.ROT_N:
        if (isDownKeyUp) {
            processKeyUp(Keys.Up);
            processKeyDown(Keys.Up);
        }
        return;
    default:
        clsError.unexpectedEvent("Unknown rot="+rot, "clsIO", "private void processKeyLinger()");
        return;
    }
}

/// <summary>
/// Puts the menu where the game form was before showing it, and then closes the game form.
/// </summary>
private void returnToMenu() {
    menuForm.Location = gameForm.Location;
    menuForm.Show();
    gameForm.Close();
}

/// <summary>
/// Under WaitForTimer this is a no-op, so arrow presses made during movement are simply lost.
/// </summary>
private void setMoveQ(MoveQueue q) {
    if (processArrowKeysQ) {
        moveQ = q;
    }
}

private void updateBombs() {
    lblItmBombs.Text = "Bombs: " + u.getQtyBombs();
}

private void updateKeys() {
    lblItmKeys.Text = "Keys: " + u.getQtyKeys();
}


// PRIVATE METHOD (static) #######################################################

private static Keys convertRotToArrowKey(int rot) {
    // An unknown rotation maps to Escape. Its only caller passes the result to processKeyUp, which
    // ignores Escape.
    Keys k;

    switch (rot) {
    case clsEnv.ROT_S:
        k = Keys.Down;
        break;
    case clsEnv.ROT_W:
        k = Keys.Left;
        break;
    case clsEnv.ROT_E:
        k = Keys.Right;
        break;
    case clsEnv.ROT_N:
        k = Keys.Up;
        break;
    default:
        clsError.unexpectedEvent("Unknown rot="+rot+" sent as parameter", "clsIO", "private static Keys convertRotToArrowKey(int rot)");
        k = Keys.Escape;
        break;
    }

    return k;
}

private static clsIO.MoveQueue convertRotToMoveQueue(int rot) {
    // An unknown rotation maps to Empty after the report, so nothing gets queued.
    clsIO.MoveQueue q;

    switch (rot) {
    case clsEnv.ROT_S:
        q = clsIO.MoveQueue.MoveDown;
        break;
    case clsEnv.ROT_W:
        q = clsIO.MoveQueue.MoveLeft;
        break;
    case clsEnv.ROT_E:
        q = clsIO.MoveQueue.MoveRight;
        break;
    case clsEnv.ROT_N:
        q = clsIO.MoveQueue.MoveUp;
        break;
    default:
        clsError.unexpectedEvent("Unknown rot="+rot+" sent as parameter", "clsIO", "private static MoveQueue convertRotToMoveQueue(int rot)");
        q = clsIO.MoveQueue.Empty;
        break;
    }

    return q;
}


// PRIVATE METHOD (private helper) ###############################################

private void processMoveQ() {
    // Emptying moveQ before the replay matters. processKeyUp runs processMoveQ again whenever the
    // queue is not empty, so leaving it set would loop. If the player is still moving, the
    // replayed press just queues the direction again.
    if (!processArrowKeysQ) {
        return;
    }

    if (moveQ == MoveQueue.MoveUp) {
        moveQ = MoveQueue.Empty;
        processKeyUp(Keys.Up);
        processKeyDown(Keys.Up);
    }
    else if (moveQ == MoveQueue.MoveDown) {
        moveQ = MoveQueue.Empty;
        processKeyUp(Keys.Down);
        processKeyDown(Keys.Down);
    }
    else if (moveQ == MoveQueue.MoveLeft) {
        moveQ = MoveQueue.Empty;
        processKeyUp(Keys.Left);
        processKeyDown(Keys.Left);
    }
    else if (moveQ == MoveQueue.MoveRight) {
        moveQ = MoveQueue.Empty;
        processKeyUp(Keys.Right);
        processKeyDown(Keys.Right);
    }
}

/// <summary>
/// The direction of the screen change comes only from the player's current facing, with no tile
/// position, unlike jump pads.
/// </summary>
private void loadMoveOffScreen() {

    switch (u.getRotation()) {
    case clsEnv.ROT_S:
        world.goToScreenSouth();
        break;
    case clsEnv.ROT_W:
        world.goToScreenWest();
        break;
    case clsEnv.ROT_E:
        world.goToScreenEast();
        break;
    case clsEnv.ROT_N:
        world.goToScreenNorth();
        break;
    default:
        clsError.unexpectedEvent("Unknown u.getRotation()="+u.getRotation(), "clsIO", "private void loadMoveOffScreen()");
        break;
    }
}

private void loadNextLevel() {
    world.goToNextLevel();
}

/// <summary>
/// The jump pad under the player's center picks the direction. The Dbl variants call the same world
/// methods with an extra leading 2.
/// </summary>
private void loadJumpPad() {
    int iRow = (int)clsEnv.getTileRow(u.getYCenter());
    int iCol = (int)clsEnv.getTileCol(u.getXCenter());

    switch (env.getTile(iRow, iCol).getType()) {
    case clsTile.Type.JumpPadE:
        world.goToScreenEast(iRow, iCol);
        break;
    case clsTile.Type.JumpPadN:
        world.goToScreenNorth(iRow, iCol);
        break;
    case clsTile.Type.JumpPadS:
        world.goToScreenSouth(iRow, iCol);
        break;
    case clsTile.Type.JumpPadW:
        world.goToScreenWest(iRow, iCol);
        break;
    case clsTile.Type.JumpPadDblE:
        world.goToScreenEast(2, iRow, iCol);
        break;
    case clsTile.Type.JumpPadDblN:
        world.goToScreenNorth(2, iRow, iCol);
        break;
    case clsTile.Type.JumpPadDblS:
        world.goToScreenSouth(2, iRow, iCol);
        break;
    case clsTile.Type.JumpPadDblW:
        world.goToScreenWest(2, iRow, iCol);
        break;
    default:
        clsError.unexpectedEvent("Unknown env.getTile(r, c).getType()=\""+env.getTile(iRow, iCol).getType()+"\"", "clsIO", "private void loadJumpPad()");
        break;
    }
}

/// <summary>
/// Sets the held flag for the arrow that matches a facing. After an off-screen load this marks the
/// facing key as held so walking goes on.
/// </summary>
private void setIsDownKeyArrowRot(int rot, bool val) {
    switch (rot) {
    case clsEnv.ROT_N:
        isDownKeyUp = val;
        break;

    case clsEnv.ROT_E:
        isDownKeyRight = val;
        break;

    case clsEnv.ROT_S:
        isDownKeyDown = val;
        break;

    case clsEnv.ROT_W:
        isDownKeyLeft = val;
        break;
    default:
        clsError.unexpectedEvent("Unknown rot="+rot+" sent as parameter", "clsIO", "private void setIsDownKeyArrowRot(int rot, bool val)");
        break;
    }
}

/// <summary>
/// With continue-after-load configured, the facing arrow is released first, and
/// timerLoadMoveOffScreen_Tick restores it later. Refresh repaints at once, so the loading state
/// shows before the next tick does the change.
/// </summary>
private void setLoading(bool isLoading) {
    if (stcConfig.isContinueMoveAfterLoadScreen()) processKeyUp(convertRotToArrowKey(u.getRotation()));
    env.setLoading(isLoading);
    gameForm.Refresh();
    if (stcConfig.isDebugModeInfo() && !isLoading) {
        updateDebugLocationInfo();
    }
}

/// <summary>
/// While the player is moving, each tick only advances it. Once it stops, the timer turns off and
/// the next action is picked in this order: a queued move, then a still-held facing key (continuous
/// walking), then the standing image and linger.
/// </summary>
private void timerMove_Tick(object sender, EventArgs e) {
    if (u.isMoving()) {
        u.updateXYCenter();
        return;
    }
    timerMove.Enabled = false;
    if (stcConfig.isDebugModeInfo()) {
        updateDebugPositionInfo();
    }
    // A queued move wins over a held key, so a turn pressed during a step happens as soon as the
    // step ends.
    if (moveQ != MoveQueue.Empty) {
        processMoveQ();
        return;
    }

    int rot = u.getRotation();

    switch (rot) {
    case clsEnv.ROT_S:
        if (isDownKeyDown) {
            processKeyUp(Keys.Down);
            processKeyDown(Keys.Down);
        } else {
            u.setImage(clsU.getImgStand(rot));
            processKeyLinger();
        }
        break;
    case clsEnv.ROT_W:
        if (isDownKeyLeft) {
            processKeyUp(Keys.Left);
            processKeyDown(Keys.Left);
        } else {
            u.setImage(clsU.getImgStand(rot));
            processKeyLinger();
        }
        break;
    case clsEnv.ROT_E:
        if (isDownKeyRight) {
            processKeyUp(Keys.Right);
            processKeyDown(Keys.Right);
        } else {
            u.setImage(clsU.getImgStand(rot));
            processKeyLinger();
        }
        break;
    case clsEnv.ROT_N:
        if (isDownKeyUp) {
            processKeyUp(Keys.Up);
            processKeyDown(Keys.Up);
        } else {
            u.setImage(clsU.getImgStand(rot));
            processKeyLinger();
        }
        break;
    default:
        clsError.unexpectedEvent("Unknown rot="+rot, "clsIO", "private void timerMove_Tick(object sender, EventArgs e)");
        break;
    }
}

/// <summary>
/// The first tick only enters the loading state, which also makes processKeyDown ignore input. The
/// second tick does the jump, leaves the loading state and stops this timer.
/// </summary>
private void timerLoadJumpPad_Tick(object sender, EventArgs e) {
    if (!env.isLoading()) {
        setLoading(true);
    }
    else {
        loadJumpPad();
        setLoading(false);
        timerLoadJumpPad.Enabled = false;
    }
}

/// <summary>
/// Same two-tick pattern as the jump pad, with goToNextLevel as the change.
/// </summary>
private void timerLoadNextLevel_Tick(object sender, EventArgs e) {
    if (!env.isLoading()) {
        setLoading(true);
    }
    else {
        loadNextLevel();
        setLoading(false);
        timerLoadNextLevel.Enabled = false;
    }
}

/// <summary>
/// Same two-tick pattern. When continue-after-load is on, it also marks the facing key as held
/// again and restarts timerMove, so the player keeps walking onto the new screen.
/// </summary>
private void timerLoadMoveOffScreen_Tick(object sender, EventArgs e) {
    if (!env.isLoading()) {
        setLoading(true);
    }
    else {
        loadMoveOffScreen();
        setLoading(false);
        timerLoadMoveOffScreen.Enabled = false;
        if (stcConfig.isContinueMoveAfterLoadScreen()) {
            setIsDownKeyArrowRot(u.getRotation(), true);
            timerMove.Enabled = true;
        }
    }
}


//#################################################################################
} // END CLASS DEFINITION clsIO
//#################################################################################
}
