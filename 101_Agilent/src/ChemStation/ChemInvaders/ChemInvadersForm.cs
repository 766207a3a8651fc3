/*
 * Runs a self-contained game on a timer. Every 50 ms Step moves the shots, marches the invader
 * wave, checks for a lost life and repaints. Between ticks OnKeyDown moves the ship and adds
 * shots. The invader, shot and ship rectangles are the whole game state: Step and OnKeyDown change
 * them and OnPaint only draws them. NewWave refills the invaders and empties the shots, both when
 * a wave is cleared and when a life is lost. The timer stops for good once no lifes remain.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.ChemStation.ChemInvaders
{
    /// <summary>
    /// A small invaders game: the player's ship moves with the arrow keys and fires with the space
    /// bar; a wave of invaders marches down, and one that reaches the ship costs a life.
    /// </summary>
    public class ChemInvadersForm : Form
    {
        /// <summary>
        /// 8 columns by 4 rows gives 32 invaders per wave.
        /// </summary>
        private const int Columns = 8;
        private const int Rows = 4;
        /// <summary>
        /// Also sets the ship's width and how far the wave drops at each turn, half of it, 12
        /// pixels.
        /// </summary>
        private const int InvaderSize = 24;
        private const int ShotSpeed = 12;

        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread, like the key and paint handlers.
        /// </summary>
        private readonly Timer timer = new Timer();
        private readonly List<Rectangle> invaders = new List<Rectangle>();
        private readonly List<Rectangle> shots = new List<Rectangle>();
        private readonly Lifes lifes = new Lifes(10, 10);
        private Rectangle ship;
        /// <summary>
        /// +1 marches right and -1 marches left; it flips at each edge.
        /// </summary>
        private int direction = 1;
        private int score;

        public ChemInvadersForm()
        {
            Text = "ChemInvaders";
            ClientSize = new Size(480, 400);
            BackColor = Color.Black;
            DoubleBuffered = true;
            // Lets the form see the arrow keys and space before any child control does.
            KeyPreview = true;
            lifes.Count = 3;
            // Centred near the bottom: in the 480 by 400 client area the ship sits at x 228, y 366
            // and is 24 by 12 pixels.
            ship = new Rectangle(ClientSize.Width / 2 - InvaderSize / 2, ClientSize.Height - InvaderSize - 10, InvaderSize, InvaderSize / 2);
            NewWave();
            timer.Interval = 50;
            timer.Tick += (sender, e) => Step();
            timer.Start();
        }

        /// <summary>Invaders left in the current wave.</summary>
        public int InvaderCount
        {
            get { return invaders.Count; }
        }

        /// <summary>Invaders hit so far.</summary>
        public int Score
        {
            get { return score; }
        }

        /// <summary>Lifes left; none ends the game.</summary>
        public int LifeCount
        {
            get { return lifes.Count; }
        }

        /// <summary>Moves the shots, the invaders and the ship one step on.</summary>
        public void Step()
        {
            if (lifes.Count <= 0)
            {
                timer.Stop();
                return;
            }

            // Walks backwards so that RemoveAt does not shift rows still to be visited.
            for (int i = shots.Count - 1; i >= 0; i--)
            {
                Rectangle shot = shots[i];
                // Rectangle is a struct, so the moved copy has to be written back below.
                shot.Offset(0, -ShotSpeed);
                // Only the first invader hit is removed, so one shot takes at most one invader.
                int hit = invaders.FindIndex(invader => invader.IntersectsWith(shot));
                if (hit >= 0)
                {
                    invaders.RemoveAt(hit);
                    shots.RemoveAt(i);
                    score++;
                }
                else if (shot.Bottom < 0)
                {
                    shots.RemoveAt(i);
                }
                else
                {
                    shots[i] = shot;
                }
            }

            // Checked before anything moves. If any invader's next 4-pixel step would cross an
            // edge, the whole wave drops 12 pixels instead of stepping sideways. For example, when
            // moving right, an invader whose Right is 480 would reach 484 > 480, so the wave
            // turns.
            bool turn = invaders.Exists(invader => invader.Right + direction * 4 > ClientSize.Width || invader.Left + direction * 4 < 0);
            for (int i = 0; i < invaders.Count; i++)
            {
                Rectangle invader = invaders[i];
                invader.Offset(turn ? 0 : direction * 4, turn ? InvaderSize / 2 : 0);
                invaders[i] = invader;
            }
            if (turn)
            {
                direction = -direction;
            }

            // A new wave reaches down to y 170 at most and the ship's top is at 366, so the wave
            // must drop 196 pixels, 17 turns of 12, before it costs a life.
            if (invaders.Exists(invader => invader.Bottom >= ship.Top))
            {
                lifes.Count--;
                NewWave();
            }
            else if (invaders.Count == 0)
            {
                // Clearing a wave brings a new one at the top; the score carries over.
                NewWave();
            }
            Invalidate();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                    // The ship is kept inside the client area, with x from 0 to 480 - 24 = 456.
                    ship.X = Math.Max(0, ship.X - 10);
                    e.Handled = true;
                    break;
                case Keys.Right:
                    ship.X = Math.Min(ClientSize.Width - ship.Width, ship.X + 10);
                    e.Handled = true;
                    break;
                case Keys.Space:
                    // A 3 by 8 shot, centred on the ship and starting just above it.
                    shots.Add(new Rectangle(ship.X + ship.Width / 2 - 1, ship.Top - 8, 3, 8));
                    e.Handled = true;
                    break;
            }
            base.OnKeyDown(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Rectangle invader in invaders)
            {
                e.Graphics.FillEllipse(Brushes.LimeGreen, invader);
            }
            foreach (Rectangle shot in shots)
            {
                e.Graphics.FillRectangle(Brushes.Yellow, shot);
            }
            e.Graphics.FillRectangle(Brushes.White, ship);
            lifes.Draw(e.Graphics);
            if (lifes.Count <= 0)
            {
                // Drawn at a third of the width and half the height, which is 160, 200 at the
                // default size.
                e.Graphics.DrawString("Game over - " + score, lifes.MyFont, Brushes.Red, ClientSize.Width / 3, ClientSize.Height / 2);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
                // The form disposes the font of lifes along with its timer.
                lifes.MyFont.Dispose();
            }
            base.Dispose(disposing);
        }

        private void NewWave()
        {
            invaders.Clear();
            // Shots in flight are dropped too, so none carries over into the new wave.
            shots.Clear();
            for (int row = 0; row < Rows; row++)
            {
                for (int column = 0; column < Columns; column++)
                {
                    // Columns step 40 pixels from x 20 and rows step 32 pixels from y 50, so a
                    // fresh wave spans x 20 to 324 and y 50 to 170.
                    invaders.Add(new Rectangle(20 + column * (InvaderSize + 16), 50 + row * (InvaderSize + 8), InvaderSize, InvaderSize));
                }
            }
        }
    }
}
