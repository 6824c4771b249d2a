/*
 * Maps an integer screen number to a camera placement. ScreenPos creates a fresh ScreenCameraInfo
 * and routes the number by range through DispScreen1to4 or DispScreen5to9 to one of seven switch
 * methods, each covering a hundred-wide band. The matching case writes cameraPos, cameraRotate,
 * cameraFOV and camera919FOV into that object, and ScreenPos then returns it. The only shared
 * state is the screenCameraPos field, which each call replaces before any helper writes to it. A
 * number that no case lists comes back exactly as ScreenCameraInfo's constructor left it. In every
 * case a cameraFOV of 90 goes with a camera919FOV of 99.7 and 30 goes with 36; case 456 is the
 * only exception.
 */
using UnityEngine;

/// <summary>
/// No placement is computed: every returned value is a literal in one of the switch methods below.
/// Changing or adding a camera placement means editing or adding the matching case, and its number
/// must stay inside the band that the range tests route to that method.
/// </summary>
public class SetCameraPos{
    /// <summary>
    /// Holds the result of the call in progress. ScreenPos assigns a new object here before any
    /// helper runs, so a result returned by an earlier call is not written by a later one. The
    /// helpers write through this field instead of taking the object as a parameter.
    /// </summary>
    ScreenCameraInfo screenCameraPos;
    /// <summary>
    /// Nothing is prepared here. screenCameraPos stays unassigned until the first ScreenPos call,
    /// which is why the helpers only make sense when reached through ScreenPos.
    /// </summary>
    public SetCameraPos(){
    }

    /// <summary>
    /// Resolves one screen number. For example, ScreenPos(312) is below 500 and goes to
    /// DispScreen1to4. There 312 fails the 199 and 299 tests and passes the 399 test, so it reaches
    /// DispScreen300. Case 312 shares its body with 300, so the call returns position (0, 1.4, 0),
    /// rotation (0, 296.5, 0) and the 90/99.7 pair.
    /// </summary>
    public ScreenCameraInfo ScreenPos(int _screenNo){
        // Each call gets a new object, so the helpers always have a target to fill. Any field that
        // no case reaches keeps whatever ScreenCameraInfo's constructor gives it.
        screenCameraPos = new ScreenCameraInfo();
        // The split point is 500: 499 takes the first branch and 500 the second. Zero and negative
        // numbers also take the first branch and end in DispScreen100, where no case matches them.
        if (_screenNo < 500)
            DispScreen1to4(_screenNo);
        else
            DispScreen5to9(_screenNo);
        // The object is returned whether or not a case matched. This method gives no separate
        // signal for an unknown number, so a caller can only tell by inspecting the returned
        // fields.
        return screenCameraPos;
    }

    /// <summary>
    /// Only numbers below 500 arrive here. The tests run in order with &lt;=, so each one needs
    /// only an upper bound: up to 199 goes to DispScreen100 (including zero and negatives), 200 to
    /// 299 to DispScreen200, and 300 to 399 to DispScreen300. The final else catches the rest, 400
    /// to 499, so every number in that span reaches DispScreen400 even where it lists no case, such
    /// as 499.
    /// </summary>
    void DispScreen1to4(int _screenNo){
        if (_screenNo <= 199)
            DispScreen100(_screenNo);
        else if (_screenNo <= 299)
            DispScreen200(_screenNo);
        else if (_screenNo <= 399)
            DispScreen300(_screenNo);
        else
            DispScreen400(_screenNo);
    }

    /// <summary>
    /// Only numbers of 500 and above arrive here. The chain has no else, so 800 and above match no
    /// branch, and ScreenPos(800) or ScreenPos(950) returns an unfilled object. Inside each band,
    /// numbers with no case, such as 501, behave the same way.
    /// </summary>
    void DispScreen5to9(int _screenNo){
        if (_screenNo <= 599)
            DispScreen500(_screenNo);
        else if (_screenNo <= 699)
            DispScreen600(_screenNo);
        else if (_screenNo <= 799)
            DispScreen700(_screenNo);
    }

    /// <summary>
    /// Switch for 100 to 199. There is no default, so unlisted numbers such as 101, 112 or 199
    /// leave the object untouched. Every listed case sets all four fields, so a matched result
    /// never mixes values from two cases.
    /// </summary>
    void DispScreen100(int _screenNo){
        switch (_screenNo)
        {
            //21st
            case 100:
                // A camera at zero x and z with height 1.4 starts several groups: 100, 150, 200,
                // 250, 300/312 and 350. Those cases differ only in the second rotation component:
                // 165, 110, 60, -5, 296.5 and 235.
                screenCameraPos.cameraPos = new Vector3(0f, 1.4f, 0f);
                screenCameraPos.cameraRotate = new Vector3(0, 165, 0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;
            // Same height as case 100 but moved to x 2.4 and z -3, with a first rotation component
            // of 65. It keeps the 90/99.7 pair.
            case 105:
                screenCameraPos.cameraPos = new Vector3(2.4f, 1.4f, -3f);
                screenCameraPos.cameraRotate = new Vector3(65, 140, 0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;
            // Lower than 100 (height 1.2) and set forward to x 0.89, z -1, facing at a second
            // component of 180 with the 90/99.7 pair.
            case 110:
                screenCameraPos.cameraPos = new Vector3(0.89f, 1.2f, -1f);
                screenCameraPos.cameraRotate = new Vector3(0, 180, 0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;
            // The first case in this table with the 30/36 pair instead of 90/99.7. The camera sits
            // higher at 2.4 with a first rotation component of 10.
            case 111:
                screenCameraPos.cameraPos = new Vector3(1.6f, 2.4f, -1.2f);
                screenCameraPos.cameraRotate = new Vector3(10, 180, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;
            //22nd
            case 115:
                // Cases 115 and 116 share x 0.163, second component 180 and the 30/36 pair. Case
                // 116 is raised from 1.93 to 3.6, brought from z -2.5 to -1.58 and given a first
                // component of 40.
                screenCameraPos.cameraPos = new Vector3(0.163f, 1.93f, -2.5f);
                screenCameraPos.cameraRotate = new Vector3(0, 180, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;
            case 116:
                screenCameraPos.cameraPos = new Vector3(0.163f, 3.6f, -1.58f);
                screenCameraPos.cameraRotate = new Vector3(40, 180, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;
            //23rd
            case 121:
                // Same height, z and rotation as case 126 (2.35, -1.58 and (30, 180, 0)). The two
                // differ only in x: 0.89 here against 0.17 there.
                screenCameraPos.cameraPos = new Vector3(0.89f, 2.35f, -1.58f);
                screenCameraPos.cameraRotate = new Vector3(30, 180, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;
            //24th
            case 125:
                // Nearly case 115's x and z (0.17 against 0.163, both at -2.5) but lower, at 1.3,
                // with the same level (0, 180, 0) rotation.
                screenCameraPos.cameraPos = new Vector3(0.17f, 1.3f, -2.5f);
                screenCameraPos.cameraRotate = new Vector3(0, 180, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;
            case 126:
                screenCameraPos.cameraPos = new Vector3(0.17f, 2.35f, -1.58f);
                screenCameraPos.cameraRotate = new Vector3(30, 180, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;
            //25th
            case 130:
                // Cases 130 and 131 sit near x 1.6 (1.595 and 1.6). Case 131 is raised from 0.83
                // to 2, moved to z -1.8 and given a first component of 40 instead of 20.
                screenCameraPos.cameraPos = new Vector3(1.595f, 0.83f, -2.4f);
                screenCameraPos.cameraRotate = new Vector3(20, 180, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;
            case 131:
                screenCameraPos.cameraPos = new Vector3(1.6f, 2f, -1.8f);
                screenCameraPos.cameraRotate = new Vector3(40, 180, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;
            //26th
            case 135:
                // Cases 135 and 136 both use second component 180 and the 30/36 pair. Case 136
                // moves to x 0.18, height 2 and z -1.8, and its first component goes from 10 to
                // 43.
                screenCameraPos.cameraPos = new Vector3(0.89f, 1f, -1.2f);
                screenCameraPos.cameraRotate = new Vector3(10, 180, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;
            case 136:
                screenCameraPos.cameraPos = new Vector3(0.18f, 2f, -1.8f);
                screenCameraPos.cameraRotate = new Vector3(43, 180, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;
            //2nd.f
            case 150:
                // A second zero-x, zero-z start in this table. Against case 100, only the second
                // rotation component changes, from 165 to 110.
                screenCameraPos.cameraPos = new Vector3(0f, 1.4f, 0f);
                screenCameraPos.cameraRotate = new Vector3(0, 110, 0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;
            case 151:
                // Moves to x 2.5, height 2.4 and z -2.33, with second component 90 and a level
                // first component. It keeps the 90/99.7 pair.
                screenCameraPos.cameraPos = new Vector3(2.5f, 2.4f, -2.33f);
                screenCameraPos.cameraRotate = new Vector3(0, 90, 0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;
            //2nd.f(elvator)
            case 152:
                // Shares case 151's rotation (0, 90, 0) and 90/99.7 pair. The position is lower
                // and nearer, at (1.9, 1.85, -0.63).
                screenCameraPos.cameraPos = new Vector3(1.9f, 1.85f, -0.63f);
                screenCameraPos.cameraRotate = new Vector3(0, 90, 0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

        }       
    }

    /// <summary>
    /// Switch for 200 to 299, again with no default. Numbers such as 201, 213, 218, 266 and 274 to
    /// 299 match nothing and return unfilled.
    /// </summary>
    void DispScreen200(int _screenNo){
        switch (_screenNo)
        {
            //2nd
            case 200:
                // Zero-x, zero-z start with second component 60, otherwise the same as cases 100
                // and 150.
                screenCameraPos.cameraPos = new Vector3(0f,1.4f,0f);
                screenCameraPos.cameraRotate = new Vector3(0, 60, 0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 210:
                // Cases 210, 211 and 212 share height 1.4 and rotation (15, 90, 0). Cases 211 and
                // 212 move to x 1.2, take z 2.81 and 1.61 on either side of 210's 2.22 (about 0.6
                // each way), and switch to the 30/36 pair.
                screenCameraPos.cameraPos = new Vector3(1f, 1.4f, 2.22f);
                screenCameraPos.cameraRotate = new Vector3(15,90,0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 211:
                screenCameraPos.cameraPos = new Vector3(1.2f,1.4f,2.81f);
                screenCameraPos.cameraRotate = new Vector3(15,90,0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 212:
                screenCameraPos.cameraPos = new Vector3(1.2f,1.4f,1.61f);
                screenCameraPos.cameraRotate = new Vector3(15,90,0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 215:
                // Cases 215, 216 and 217 share z 2.215 and second component 90. Across them x goes
                // 1.8, -0.45, 0.7, height goes 0.87, 1.4, 1.4, and the first component goes 0, 5,
                // 10.
                screenCameraPos.cameraPos = new Vector3(1.8f,0.87f,2.215f);
                screenCameraPos.cameraRotate = new Vector3(0,90,0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 216:
                screenCameraPos.cameraPos = new Vector3(-0.45f,1.4f,2.215f);
                screenCameraPos.cameraRotate = new Vector3(5,90,0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 217:
                screenCameraPos.cameraPos = new Vector3(0.7f,1.4f,2.215f);
                screenCameraPos.cameraRotate = new Vector3(10,90,0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;


            //3rd
            case 250:
                // The second component is -5, the only negative value among the zero-x, zero-z
                // starting cases.
                screenCameraPos.cameraPos = new Vector3(0f, 1.4f, 0f);
                screenCameraPos.cameraRotate = new Vector3(0, -5, 0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 260:
                // Cases 260, 261 and 262 share x -0.325 and a zero second component. Case 260 is
                // low at 0.58, case 261 sits at 0.9 and nearer at z 0.4, and case 262 is at 1.3
                // with a first component of 45 instead of 15.
                screenCameraPos.cameraPos = new Vector3(-0.325f, 0.58f, 1.3f);
                screenCameraPos.cameraRotate = new Vector3(15, 0, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;
            
            case 261:
                screenCameraPos.cameraPos = new Vector3(-0.325f, 0.9f, 0.4f);
                screenCameraPos.cameraRotate = new Vector3(15, 0, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 262:
                screenCameraPos.cameraPos = new Vector3(-0.325f, 1.3f, 1.4f);
                screenCameraPos.cameraRotate = new Vector3(45, 0, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 263:
                // Cases 263, 264 and 265 differ only in x, stepping -0.457, -0.325, -0.195, about
                // 0.13 apart. They share height 0.95, z 2.03 and rotation (65, 0, 0), which puts
                // them in a row at one height and angle; case 264's x matches that of 260 to 262.
                screenCameraPos.cameraPos = new Vector3(-0.457f, 0.95f, 2.03f);
                screenCameraPos.cameraRotate = new Vector3(65, 0, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 264:
                screenCameraPos.cameraPos = new Vector3(-0.325f, 0.95f, 2.03f);
                screenCameraPos.cameraRotate = new Vector3(65, 0, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 265:
                screenCameraPos.cameraPos = new Vector3(-0.195f, 0.95f, 2.03f);
                screenCameraPos.cameraRotate = new Vector3(65, 0, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 270:
                // The only case in this group with a fully zero rotation. It uses the 90/99.7 pair
                // at height 1.4, nearer the origin than 260 to 265.
                screenCameraPos.cameraPos = new Vector3(-0.32f, 1.4f, 0.9f);
                screenCameraPos.cameraRotate = new Vector3(0, 0, 0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 271:
            // Case 273 is stacked on 271's label, so both get this placement. Case 272 lies
            // between them numerically but has its own case below.
            case 273:
                screenCameraPos.cameraPos = new Vector3(0.1f, 1.85f, 1.6f);
                screenCameraPos.cameraRotate = new Vector3(18, 0, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 272:
                // Moves to x -0.736 and height 2.3 with a first component of 15, keeping the zero
                // second component used throughout the 260s and 270s.
                screenCameraPos.cameraPos = new Vector3(-0.736f, 2.3f, 0.3f);
                screenCameraPos.cameraRotate = new Vector3(15, 0, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;
        }
    }

    /// <summary>
    /// Switch for 300 to 399 with no default. Numbers such as 301, 313, 364, 366 and 373 to 399
    /// return unfilled.
    /// </summary>
    void DispScreen300(int _screenNo){
        switch (_screenNo)
        {
            //3rd.f
            case 300:
            // Case 312 is stacked on 300, so both return the same placement. This is the worked
            // example traced in ScreenPos.
            case 312:
                screenCameraPos.cameraPos = new Vector3(0f, 1.4f, 0f);
                screenCameraPos.cameraRotate = new Vector3(0, 296.5f, 0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 310:
                // Cases 310 and 311 share x -2.5, z 0.045 and second component 270. Case 311 is
                // raised from 0.865 to 1.2 and given a first component of 25.
                screenCameraPos.cameraPos = new Vector3(-2.5f, 0.865f, 0.045f);
                screenCameraPos.cameraRotate = new Vector3(0, 270, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 311:
                screenCameraPos.cameraPos = new Vector3(-2.5f, 1.2f, 0.045f);
                screenCameraPos.cameraRotate = new Vector3(25, 270, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 320:
                // Keeps case 300's second component of 296.5 but moves to (-1.8, 1.4, 1.93) with a
                // first component of 40, still with the 90/99.7 pair.
                screenCameraPos.cameraPos = new Vector3(-1.8f, 1.4f, 1.93f);
                screenCameraPos.cameraRotate = new Vector3(40, 296.5f, 0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 321:
                // Cases 321 and 322 use second component 270 like 310 and 311 but with the 90/99.7
                // pair. Case 321 tilts to 65, and case 322 drops to 0.8 at z 2.8 with 15.
                screenCameraPos.cameraPos = new Vector3(-2.55f, 1.2f, 2.2f);
                screenCameraPos.cameraRotate = new Vector3(65,270,0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 322:
                screenCameraPos.cameraPos = new Vector3(-2.4f, 0.8f, 2.8f);
                screenCameraPos.cameraRotate = new Vector3(15, 270, 0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            //2nd.f
            case 350:
                // Zero-x, zero-z start with second component 235.
                screenCameraPos.cameraPos = new Vector3(0f, 1.4f, 0f);
                screenCameraPos.cameraRotate = new Vector3(0, 235, 0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 351:
                // Sits at z -2.508 with a first component of 24. Other cases in this group use 270
                // as the second component too.
                screenCameraPos.cameraPos = new Vector3(-1.38f, 1.4f, -2.508f);
                screenCameraPos.cameraRotate = new Vector3(24f, 270, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 352:
                // Level rotation (0, 270, 0) at height 1.45, between the origin and the 356 to 359
                // row in z.
                screenCameraPos.cameraPos = new Vector3(-0.3f, 1.45f, -1.03f);
                screenCameraPos.cameraRotate = new Vector3(0, 270, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 355:
                // Cases 355 and 365 share x 0.1 and rotation (16, 270, 0). Case 365 is lower (1.1
                // against 1.4) and at z -0.93 instead of -1.
                screenCameraPos.cameraPos = new Vector3(0.1f, 1.4f, -1f);
                screenCameraPos.cameraRotate = new Vector3(16, 270, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 356:
                // Cases 356 to 359 keep x -2, height 0.94 and rotation (16, 270, 0), and change
                // only z: -1.334, -1.103, -0.882, -0.661. The steps are 0.231, 0.221 and 0.221.
                screenCameraPos.cameraPos = new Vector3(-2f, 0.94f, -1.334f);
                screenCameraPos.cameraRotate = new Vector3(16, 270, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 357:
                screenCameraPos.cameraPos = new Vector3(-2f, 0.94f, -1.103f);
                screenCameraPos.cameraRotate = new Vector3(16, 270, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;
            
            case 358:
                screenCameraPos.cameraPos = new Vector3(-2f, 0.94f, -0.882f);
                screenCameraPos.cameraRotate = new Vector3(16, 270, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 359:
                screenCameraPos.cameraPos = new Vector3(-2f, 0.94f, -0.661f);
                screenCameraPos.cameraRotate = new Vector3(16, 270, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 360:
                // Cases 360 to 363 reuse the four z values of 356 to 359 in the same order, with x
                // -2.69, height 1.3 and a first component of 70 instead of 16. So 356 and 360, 357
                // and 361, and so on line up on the same z.
                screenCameraPos.cameraPos = new Vector3(-2.69f, 1.3f, -1.334f);
                screenCameraPos.cameraRotate = new Vector3(70, 270, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 361:
                screenCameraPos.cameraPos = new Vector3(-2.69f, 1.3f, -1.103f);
                screenCameraPos.cameraRotate = new Vector3(70, 270, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 362:
                screenCameraPos.cameraPos = new Vector3(-2.69f, 1.3f, -0.882f);
                screenCameraPos.cameraRotate = new Vector3(70, 270, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 363:
                screenCameraPos.cameraPos = new Vector3(-2.69f, 1.3f, -0.661f);
                screenCameraPos.cameraRotate = new Vector3(70, 270, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 365:
                screenCameraPos.cameraPos = new Vector3(0.1f, 1.1f, -0.93f);
                screenCameraPos.cameraRotate = new Vector3(16, 270, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 370:
                // Case 370 is at x 0.5. Cases 371 and 372 share x -1.58, height 1.6 and rotation
                // (0, 270, 0), and differ only in z: -2.6 against -2.24.
                screenCameraPos.cameraPos = new Vector3(0.5f, 1.56f, -2.42f);
                screenCameraPos.cameraRotate = new Vector3(0, 270, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 371:
                screenCameraPos.cameraPos = new Vector3(-1.58f, 1.6f, -2.6f);
                screenCameraPos.cameraRotate = new Vector3(0, 270, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 372:
                screenCameraPos.cameraPos = new Vector3(-1.58f, 1.6f, -2.24f);
                screenCameraPos.cameraRotate = new Vector3(0, 270, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;
        }
    }

    /// <summary>
    /// Switch for 400 to 499. As the else target of DispScreen1to4, every number in that span
    /// arrives here, and those without a case, such as 406, 440 or 476 to 499, return unfilled.
    /// </summary>
    void DispScreen400(int _screenNo){
        switch (_screenNo)
        {
            //4th
            case 400:
                // Position (-3.6, 1.4, 0.4) is reused by 410 and by the stacked 430/436/453, with
                // second components 330 and 210 instead of 270.
                screenCameraPos.cameraPos = new Vector3(-3.6f, 1.4f, 0.4f);
                screenCameraPos.cameraRotate = new Vector3(0f, 270f, 0f);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 401:
                // Cases 401, 402 and 403 share z 0.91 and rotation (0, 270, 0). Cases 402 and 403
                // move to x -5.29 and differ only in height: 1.665 against 1.54.
                screenCameraPos.cameraPos = new Vector3(-4f, 1.6f, 0.91f);
                screenCameraPos.cameraRotate = new Vector3(0f, 270f,0f);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 402:
                screenCameraPos.cameraPos = new Vector3(-5.29f, 1.665f, 0.91f);
                screenCameraPos.cameraRotate = new Vector3(0f, 270f,0f);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 403:
                screenCameraPos.cameraPos = new Vector3(-5.29f, 1.54f, 0.91f);
                screenCameraPos.cameraRotate = new Vector3(0, 270, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 404:
                // Cases 404 and 405 share z 0.4 and second component 280. Case 405 moves to x
                // -8.21 and height 6.86 with a first component of 48.
                screenCameraPos.cameraPos = new Vector3(-5.39f, 1.4f, 0.4f);
                screenCameraPos.cameraRotate = new Vector3(0f, 280f, 0f);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 405:
                screenCameraPos.cameraPos = new Vector3(-8.21f, 6.86f, 0.4f);
                screenCameraPos.cameraRotate = new Vector3(48f, 280f, 0f);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 410:
                screenCameraPos.cameraPos = new Vector3(-3.6f, 1.4f, 0.4f);
                // Same position as case 400 with second component 330, still using the 90/99.7
                // pair.
                screenCameraPos.cameraRotate = new Vector3(0, 330, 0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 411:
                // Cases 411 and 416/417 share x -4.8 and z 1.5. The stacked 416/417 raise height
                // from 0.8 to 1 and set the first component to 5.
                screenCameraPos.cameraPos = new Vector3(-4.8f, 0.8f, 1.5f);
                screenCameraPos.cameraRotate = new Vector3(0, 0, 0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 415:
                // Level, zero rotation at z 2.4, further out than 411's 1.5, with the 30/36 pair.
                screenCameraPos.cameraPos = new Vector3(-4.094f, 1.18f, 2.4f);
                screenCameraPos.cameraRotate = new Vector3(0, 0, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 416:
            case 417:
                screenCameraPos.cameraPos = new Vector3(-4.8f, 1f, 1.5f);
                screenCameraPos.cameraRotate = new Vector3(5f, 0, 0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 420:
                // Cases 420, 421 and 422 all sit at (-5, 1.4, 1.5). Case 420 uses a second
                // component of 12.4, and the stacked 421/422 use 16.
                screenCameraPos.cameraPos = new Vector3(-5f, 1.4f, 1.5f);
                screenCameraPos.cameraRotate = new Vector3(0f, 12.4f, 0f);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 421:
            case 422:
                screenCameraPos.cameraPos = new Vector3(-5f, 1.4f, 1.5f);
                screenCameraPos.cameraRotate = new Vector3(0f, 16f, 0f);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 425:
                // Cases 425 and 426/427 share x -4.807. Case 425 is level at height 0.9, z 3.2.
                // The stacked 426/427 move to height 2, z 1.275 with a first component of 20.
                screenCameraPos.cameraPos = new Vector3(-4.807f, 0.9f, 3.2f);
                screenCameraPos.cameraRotate = new Vector3(0f, 0f, 0f);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 426:
            case 427:
                screenCameraPos.cameraPos = new Vector3(-4.807f, 2f, 1.275f);
                screenCameraPos.cameraRotate = new Vector3(20f, 0f, 0f);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 430:
            // Three labels, two in the 430s and one in the 450s, share this placement: case 400's
            // position with second component 210.
            case 436:
            case 453:
                screenCameraPos.cameraPos = new Vector3(-3.6f, 1.4f, 0.4f);
                screenCameraPos.cameraRotate = new Vector3(0f, 210f, 0f);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 431:
                // Moves to (-5.06, 1.3, -3.1) with rotation (65, 200, 0) and the 90/99.7 pair.
                screenCameraPos.cameraPos = new Vector3(-5.06f, 1.3f, -3.1f);
                screenCameraPos.cameraRotate = new Vector3(65f, 200f, 0f);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 432:
                // Second component 180 with a first component of 30, at height 1.4 and z -2.4.
                screenCameraPos.cameraPos = new Vector3(-4.1f, 1.4f, -2.4f);
                screenCameraPos.cameraRotate = new Vector3(30, 180, 0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 435:
                // Near case 432's x (-4.085 against -4.1) but raised to 2.65 and turned to a first
                // component of 80, with the 30/36 pair.
                screenCameraPos.cameraPos = new Vector3(-4.085f, 2.65f, -3.02f);
                screenCameraPos.cameraRotate = new Vector3(80, 180, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 450:
                // Height 4.7, with second component 211, the same as case 475.
                screenCameraPos.cameraPos = new Vector3(-4.3f, 4.7f, -2.25f);
                screenCameraPos.cameraRotate = new Vector3(0, 211, 0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 451:
                // At (-6.05, 3.82, -3.33) with rotation (9.5, 236, 0) and the 30/36 pair.
                screenCameraPos.cameraPos = new Vector3(-6.05f, 3.82f, -3.33f);
                screenCameraPos.cameraRotate = new Vector3(9.5f, 236, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 452:
            // Case 454 is stacked on 452. Both get rotation (10, 270, 0) at (-5, 3.98, -3.74).
            case 454:
                screenCameraPos.cameraPos = new Vector3(-5f, 3.98f, -3.74f);
                screenCameraPos.cameraRotate = new Vector3(10, 270, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 455:
                // Rotation (10, 210, 0) at height 4.6 with the 90/99.7 pair.
                screenCameraPos.cameraPos = new Vector3(-5.37f, 4.6f, -3.5f);
                screenCameraPos.cameraRotate = new Vector3(10, 210, 0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 456:
                // The only case with a nonzero third rotation component (270), a first component
                // of 263, and a field-of-view pair outside 90/99.7 and 30/36: 85 and 90. Its
                // position (10, 15, 0) is also the only positive x in this table.
                screenCameraPos.cameraPos = new Vector3(10f, 15f, 0f);
                screenCameraPos.cameraRotate = new Vector3(263, 90, 270);
                screenCameraPos.cameraFOV = 85f;
                screenCameraPos.camera919FOV = 90f;
                break;

            case 460:
                // Cases 460 to 466 share x -4.583 and second component 180. The wide cases 460,
                // 462 and 463 sit higher (4.25 to 5) and further out in z (-4.4 to -5.1). The
                // narrow cases 461, 465 and 466 sit at heights 4 to 4.2 and z -3.4, -2.8 and -4.
                screenCameraPos.cameraPos = new Vector3(-4.583f, 4.25f, -4.4f);
                screenCameraPos.cameraRotate = new Vector3(10, 180, 0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 461:
                screenCameraPos.cameraPos = new Vector3(-4.583f, 4.15f, -3.4f);
                screenCameraPos.cameraRotate = new Vector3(0, 180, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 462:
                screenCameraPos.cameraPos = new Vector3(-4.583f, 5f, -4.6f);
                screenCameraPos.cameraRotate = new Vector3(15, 180, 0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 463:
                screenCameraPos.cameraPos = new Vector3(-4.583f, 4.8f, -5.1f);
                screenCameraPos.cameraRotate = new Vector3(15, 180, 0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 465:
                screenCameraPos.cameraPos = new Vector3(-4.583f, 4.2f, -2.8f);
                screenCameraPos.cameraRotate = new Vector3(10, 180, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 466:
                screenCameraPos.cameraPos = new Vector3(-4.583f, 4f, -4f);
                screenCameraPos.cameraRotate = new Vector3(10, 180, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 470:
                // Cases 470 and 471 share x -5.07, height 4 and rotation (0, 180, 0), and differ
                // only in z: -3.7 against -3.4.
                screenCameraPos.cameraPos = new Vector3(-5.07f, 4f, -3.7f);
                screenCameraPos.cameraRotate = new Vector3(0, 180, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 471:
                screenCameraPos.cameraPos = new Vector3(-5.07f, 4f, -3.4f);
                screenCameraPos.cameraRotate = new Vector3(0, 180, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 475:
                // Uses case 450's second component of 211 at (-4.54, 5.3, -4.2), but with the
                // 30/36 pair.
                screenCameraPos.cameraPos = new Vector3(-4.54f, 5.3f, -4.2f);
                screenCameraPos.cameraRotate = new Vector3(0, 211, 0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;
        }
    }

    /// <summary>
    /// Switch for 500 to 599, reached from DispScreen5to9. Unlisted numbers such as 501, 509, 524,
    /// 551 to 564 or 598 return unfilled.
    /// </summary>
    void DispScreen500(int _screenNo){
        switch (_screenNo)
        {
            //5th
            case 500:
                // Position (-5.6, 1.4, -1.3) with second component 226 and the 90/99.7 pair.
                screenCameraPos.cameraPos = new Vector3(-5.6f,1.4f,-1.3f);
                screenCameraPos.cameraRotate = new Vector3(0,226,0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;
            
            case 505:
                // At x -8.36 with rotation (18, 213, 0) and the 30/36 pair.
                screenCameraPos.cameraPos = new Vector3(-8.36f,1.4f,-2f);
                screenCameraPos.cameraRotate = new Vector3(18,213,0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 506:
                // Cases 506 to 508 share x -9.462 and second component 180. Cases 507 and 508 have
                // identical position and rotation and differ only in field of view: 30/36 for 507
                // and 90/99.7 for 508.
                screenCameraPos.cameraPos = new Vector3(-9.462f,0.83f,-3.2f);
                screenCameraPos.cameraRotate = new Vector3(0,180,0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 507:
                screenCameraPos.cameraPos = new Vector3(-9.462f,1.2f,-2.8f);
                screenCameraPos.cameraRotate = new Vector3(25,180,0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;
            
            case 508:
                screenCameraPos.cameraPos = new Vector3(-9.462f,1.2f,-2.8f);
                screenCameraPos.cameraRotate = new Vector3(25,180,0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 510:
                // Cases 510 and 520 share position (-6.2, 1.4, -1.6) and differ only in the second
                // component: 340 against 270.
                screenCameraPos.cameraPos = new Vector3(-6.2f,1.4f,-1.6f);
                screenCameraPos.cameraRotate = new Vector3(0,340,0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 515:
                // Cases 515 and 516 share position (-11.44, 1.4, 3.15). Case 515 has a first
                // component of 20 with 90/99.7, and case 516 has 35 with 30/36. Case 517 shifts x
                // to -11.42 with 12.
                screenCameraPos.cameraPos = new Vector3(-11.44f,1.4f,3.15f);
                screenCameraPos.cameraRotate = new Vector3(20,353,0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 516:
                screenCameraPos.cameraPos = new Vector3(-11.44f,1.4f,3.15f);
                screenCameraPos.cameraRotate = new Vector3(35,353,0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 517:
                screenCameraPos.cameraPos = new Vector3(-11.42f,1.4f,3.15f);
                screenCameraPos.cameraRotate = new Vector3(12,353,0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 518:
            case 519:
                // Case 519 is stacked on 518. Both sit lower, at 1.06 and z 2.6, with a level
                // rotation keeping second component 353.
                screenCameraPos.cameraPos = new Vector3(-11.35f,1.06f,2.6f);
                screenCameraPos.cameraRotate = new Vector3(0,353,0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 520:
                screenCameraPos.cameraPos = new Vector3(-6.2f,1.4f,-1.6f);
                screenCameraPos.cameraRotate = new Vector3(0,270,0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 521:
                // Moves along x to -10 at z -1.15, keeping case 520's rotation (0, 270, 0).
                screenCameraPos.cameraPos = new Vector3(-10f,1.4f,-1.15f);
                screenCameraPos.cameraRotate = new Vector3(0,270,0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 522:
            case 523:
                // Case 523 is stacked on 522. This is a zero-height placement with a first
                // component of 66 and the 30/36 pair.
                screenCameraPos.cameraPos = new Vector3(-12.9f,0f,0.84f);
                screenCameraPos.cameraRotate = new Vector3(66,270,0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 526:
                // Continues the z -1.15 line of case 521 at x -13.5, with second component 265.
                screenCameraPos.cameraPos = new Vector3(-13.5f,1.4f,-1.15f);
                screenCameraPos.cameraRotate = new Vector3(0,265,0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;
            
            case 530:
                // At x -16.45 with rotation (21, 214.7, 0) and the 90/99.7 pair.
                screenCameraPos.cameraPos = new Vector3(-16.45f,1.4f,-1.8f);
                screenCameraPos.cameraRotate = new Vector3(21,214.7f,0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 531:
                // Case 531 sits at x -17.565. The stacked 532/533 share that x at height 1.07, z
                // -1.15, with a level rotation.
                screenCameraPos.cameraPos = new Vector3(-17.565f,1.32f,-2.1f);
                screenCameraPos.cameraRotate = new Vector3(12,180,0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 532:
            case 533:
                screenCameraPos.cameraPos = new Vector3(-17.565f,1.07f,-1.15f);
                screenCameraPos.cameraRotate = new Vector3(0,180,0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 540:
            // Cases 540 and 550 are ten apart and share one placement. Nothing from 541 to 549 or
            // from 551 to 564 matches.
            case 550:
                screenCameraPos.cameraPos = new Vector3(-19.4f,1.4f,-3.85f);
                screenCameraPos.cameraRotate = new Vector3(0,329,0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;


            case 565:
                // Cases 565 to 568 share x -20.4 and a zero second component. Case 565 is wide
                // with 21, case 566 is narrow with 12, and the stacked 567/568 drop to 1.06 at z 0
                // with no tilt.
                screenCameraPos.cameraPos = new Vector3(-20.4f,1.4f,0.46f);
                screenCameraPos.cameraRotate = new Vector3(21,0,0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;
            case 566:
                screenCameraPos.cameraPos = new Vector3(-20.4f,1.35f,0.46f);
                screenCameraPos.cameraRotate = new Vector3(12,0,0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;
            case 567:
            case 568:
                screenCameraPos.cameraPos = new Vector3(-20.4f,1.06f,0f);
                screenCameraPos.cameraRotate = new Vector3(0,0,0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;


            case 570:
                // Cases 570 and 580 share x -21.4 and height 1.4. Case 580 jumps to z 10.6, and
                // its second component becomes 34.5 instead of 344.5.
                screenCameraPos.cameraPos = new Vector3(-21.4f,1.4f,0.8f);
                screenCameraPos.cameraRotate = new Vector3(0,344.5f,0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 580:
                screenCameraPos.cameraPos = new Vector3(-21.4f,1.4f,10.6f);
                screenCameraPos.cameraRotate = new Vector3(0,34.5f,0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 581:
            case 586:
            case 588:
                // Cases 586 and 588 are stacked on 581. Case 585 keeps their rotation (48.8, 62,
                // 0) but moves to (-18.44, 1.06, 14.67) with the 30/36 pair.
                screenCameraPos.cameraPos = new Vector3(-18.3f,1.4f,14.3f);
                screenCameraPos.cameraRotate = new Vector3(48.8f,62,0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 585:
                screenCameraPos.cameraPos = new Vector3(-18.44f,1.06f,14.67f);
                screenCameraPos.cameraRotate = new Vector3(48.8f,62,0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 587:
                // Low at 0.7 near z 14.7, with rotation (10, 353, 0) and the 90/99.7 pair.
                screenCameraPos.cameraPos = new Vector3(-17.31f,0.7f,14.7f);
                screenCameraPos.cameraRotate = new Vector3(10,353,0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 590:
                // Cases 590 and 597 share position (-16.05, 0.7, 37.7) and the 90/99.7 pair. They
                // differ only in the first rotation component: 10 against 0.
                screenCameraPos.cameraPos = new Vector3(-16.05f,0.7f,37.7f);
                screenCameraPos.cameraRotate = new Vector3(10,0,0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 591:
                // Cases 591 and 592 both sit at height 0.45 with zero rotation. They differ in x
                // (-16.132 against -15.924) and z (38.25 against 37.6).
                screenCameraPos.cameraPos = new Vector3(-16.132f,0.45f,38.25f);
                screenCameraPos.cameraRotate = new Vector3(0,0,0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 592:
                screenCameraPos.cameraPos = new Vector3(-15.924f,0.45f,37.6f);
                screenCameraPos.cameraRotate = new Vector3(0,0,0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 595:
                // Cases 595 and 596 share x -15.924, the same x as 592. Case 596 is raised from
                // 0.49 to 0.95 at z 38.2 and given a first component of 25.
                screenCameraPos.cameraPos = new Vector3(-15.924f,0.49f,38.5f);
                screenCameraPos.cameraRotate = new Vector3(0,0,0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 596:
                screenCameraPos.cameraPos = new Vector3(-15.924f,0.95f,38.2f);
                screenCameraPos.cameraRotate = new Vector3(25,0,0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 597:
                screenCameraPos.cameraPos = new Vector3(-16.05f,0.7f,37.7f);
                screenCameraPos.cameraRotate = new Vector3(0,0,0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;
        }
    }
    /// <summary>
    /// Switch for 600 to 699. Its x values run from -25.6 to -71.1 and its heights reach about 13,
    /// well away from the other tables. Unlisted numbers such as 603, 613, 621 or 648 to 699 return
    /// unfilled.
    /// </summary>
    void DispScreen600(int _screenNo){
        switch (_screenNo)
        {
            //6th
            case 600:
                // Cases 600, 601 and 602 step x from -25.6 to -40.8 to -56.8 and height from 1.4
                // to 6.85 to 12.6. Case 601's first component is written as 350.
                screenCameraPos.cameraPos = new Vector3(-25.6f,1.4f,10);
                screenCameraPos.cameraRotate = new Vector3(0,285.5f,0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 601:
                screenCameraPos.cameraPos = new Vector3(-40.8f,6.85f,11.3f);
                screenCameraPos.cameraRotate = new Vector3(350,270,0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 602:
                screenCameraPos.cameraPos = new Vector3(-56.8f,12.6f,11.3f);
                screenCameraPos.cameraRotate = new Vector3(0,270,0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 610:
                // At (-63.3, 12.6, 12) with second component 210, the only non-270, non-180 second
                // value after case 600 in this table.
                screenCameraPos.cameraPos = new Vector3(-63.3f,12.6f,12f);
                screenCameraPos.cameraRotate = new Vector3(0,210,0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 611:
                // Cases 611, 612 and 615 share height near 11.9 and rotation (0, 180, 0). Cases
                // 611 and 612 share x about -65.74 and differ in z (10.7 against 8.4). Case 615
                // moves to x -68.67.
                screenCameraPos.cameraPos = new Vector3(-65.74f,11.9f,10.7f);
                screenCameraPos.cameraRotate = new Vector3(0,180,0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 612:
                screenCameraPos.cameraPos = new Vector3(-65.736f,11.95f,8.4f);
                screenCameraPos.cameraRotate = new Vector3(0,180,0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 615:
                screenCameraPos.cameraPos = new Vector3(-68.67f,11.9f,10.7f);
                screenCameraPos.cameraRotate = new Vector3(0,180,0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 620:
                // Case 620 and the stacked 625/626 share height 12.6 and z 11.34 with second
                // component 270. Moving from x -68 to -68.5 raises the first component from 5 to
                // 10.
                screenCameraPos.cameraPos = new Vector3(-68f,12.6f,11.34f);
                screenCameraPos.cameraRotate = new Vector3(5,270,0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 625:
            case 626:
                screenCameraPos.cameraPos = new Vector3(-68.5f,12.6f,11.34f);
                screenCameraPos.cameraRotate = new Vector3(10,270,0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 627:
            case 628:
                // Case 628 is stacked on 627. Both sit at (-71.1, 13, 11.34) with a first
                // component of 40 and the 30/36 pair.
                screenCameraPos.cameraPos = new Vector3(-71.1f,13f,11.34f);
                screenCameraPos.cameraRotate = new Vector3(40,270,0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 630:
                // The 630s and 640s mirror each other at x -70.7 and second component 270. In each
                // group the label ending in 0 is wide at height 11.8 with 15, the one ending in 5
                // tilts to 25, and the stacked 1/6/7 labels share a level narrow placement. The
                // 630s use z about 9.7 to 10.04, and the 640s use 12.53 to 12.86.
                screenCameraPos.cameraPos = new Vector3(-70.7f,11.8f,9.72f);
                screenCameraPos.cameraRotate = new Vector3(15,270,0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 631:
            case 636:
            case 637:
                // Cases 636 and 637 are stacked on 631, so all three return one level placement at
                // z 9.78.
                screenCameraPos.cameraPos = new Vector3(-70.7f,11.95f,9.78f);
                screenCameraPos.cameraRotate = new Vector3(0,270,0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 635:
                // Same x and height as the 631 group, moved to z 10.04 and given a first component
                // of 25.
                screenCameraPos.cameraPos = new Vector3(-70.7f,11.95f,10.04f);
                screenCameraPos.cameraRotate = new Vector3(25,270,0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 640:
                // Mirror of case 630 at z 12.86, with the same height 11.8, rotation (15, 270, 0)
                // and 90/99.7 pair.
                screenCameraPos.cameraPos = new Vector3(-70.7f,11.8f,12.86f);
                screenCameraPos.cameraRotate = new Vector3(15,270,0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 641:
            case 646:
            case 647:
                // Cases 646 and 647 are stacked on 641, the counterpart of the 631/636/637 group,
                // at z 12.75.
                screenCameraPos.cameraPos = new Vector3(-70.7f,11.95f,12.75f);
                screenCameraPos.cameraRotate = new Vector3(0,270,0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 645:
                // Counterpart of case 635 at z 12.53 with the same 25 first component.
                screenCameraPos.cameraPos = new Vector3(-70.7f,11.95f,12.53f);
                screenCameraPos.cameraRotate = new Vector3(25,270,0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;
        }
    }
    /// <summary>
    /// Switch for 700 to 799, the last branch of DispScreen5to9. Unlisted numbers such as 701, 722,
    /// 742 or 775 to 799 return unfilled.
    /// </summary>
    void DispScreen700(int _screenNo){
        switch (_screenNo)
        {
            //7th
            case 700:
                // Cases 700, 730 and 760 sit at nearly one point (x 1.14 or 1.15, height 1.1, z
                // -7) with a first component of 7. Their second components are 180, -111 and -241.
                screenCameraPos.cameraPos = new Vector3(1.14f,1.1f,-7f);
                screenCameraPos.cameraRotate = new Vector3(7,180,0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 710:
                // Cases 710 and 721 share x 1.13, second component 180 and the 90/99.7 pair. Case
                // 721 drops from 1.5 to 1 and tilts from 25 to 40.
                screenCameraPos.cameraPos = new Vector3(1.13f,1.5f,-7.8f);
                screenCameraPos.cameraRotate = new Vector3(25,180,0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 720:
                // The low narrow case of this group, at height 0.55 and z -8.13 with a level
                // rotation.
                screenCameraPos.cameraPos = new Vector3(0.949f,0.55f,-8.13f);
                screenCameraPos.cameraRotate = new Vector3(0,180,0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 721:
                screenCameraPos.cameraPos = new Vector3(1.13f,1f,-7.96f);
                screenCameraPos.cameraRotate = new Vector3(40,180,0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 725:
                // Cases 725 and 726 sit near x 2.8 to 2.92. Case 725 is level with second
                // component 90, and case 726 drops to 0.7 with rotation (27, 110, 0).
                screenCameraPos.cameraPos = new Vector3(2.8f,1.4f,-9.32f);
                screenCameraPos.cameraRotate = new Vector3(0,90,0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 726:
                screenCameraPos.cameraPos = new Vector3(2.92f,0.7f,-8.54f);
                screenCameraPos.cameraRotate = new Vector3(27,110,0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 730:
                screenCameraPos.cameraPos = new Vector3(1.15f,1.1f,-7f);
                screenCameraPos.cameraRotate = new Vector3(7,-111,0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 740:
                // Cases 740 and 750 are narrow at z -7.78 with x 0.1 and 0.15. Cases 741 and 751
                // are wide at x 0, z -7.92. All use second component 270; 740/741 sit near 1.2 and
                // 750/751 at 0.75, and only 751 adds a tilt of 20.
                screenCameraPos.cameraPos = new Vector3(0.1f,1.18f,-7.78f);
                screenCameraPos.cameraRotate = new Vector3(0,270,0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 741:
                screenCameraPos.cameraPos = new Vector3(0f,1.2f,-7.92f);
                screenCameraPos.cameraRotate = new Vector3(0,270,0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 750:
                screenCameraPos.cameraPos = new Vector3(0.15f,0.75f,-7.78f);
                screenCameraPos.cameraRotate = new Vector3(0,270,0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 751:
                screenCameraPos.cameraPos = new Vector3(0f,0.75f,-7.92f);
                screenCameraPos.cameraRotate = new Vector3(20,270,0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 760:
                screenCameraPos.cameraPos = new Vector3(1.15f,1.1f,-7f);
                screenCameraPos.cameraRotate = new Vector3(7,-241f,0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;
            case 770:
            case 771:
            case 774:
                // Cases 771 and 774 are stacked on 770 at (1.9, 0.88, -10.2). Cases 772 and 773
                // have their own placements nearby, and case 772 is the only narrow one of the
                // five.
                screenCameraPos.cameraPos = new Vector3(1.9f,0.88f,-10.2f);
                screenCameraPos.cameraRotate = new Vector3(0,180,0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;

            case 772:
                // Shares second component 180 with the 770 group but moves to x 1.375 at height
                // 0.91 with the 30/36 pair.
                screenCameraPos.cameraPos = new Vector3(1.375f,0.91f,-10.23f);
                screenCameraPos.cameraRotate = new Vector3(0,180,0);
                screenCameraPos.cameraFOV = 30f;
                screenCameraPos.camera919FOV = 36f;
                break;

            case 773:
                // Offset from the 770 group by 0.12 in x and -0.21 in z at the same height 0.88,
                // keeping the 90/99.7 pair.
                screenCameraPos.cameraPos = new Vector3(2.02f,0.88f,-10.41f);
                screenCameraPos.cameraRotate = new Vector3(0,180,0);
                screenCameraPos.cameraFOV = 90f;
                screenCameraPos.camera919FOV = 99.7f;
                break;
        }
    }
}
