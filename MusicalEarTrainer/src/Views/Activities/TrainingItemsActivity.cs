/*
 * Lists the training items of one training type as cards and opens the chosen item's training
 * screen. The type id arrives as an intent extra, and the type read from the database supplies
 * both the toolbar title and the item query. Tapping a card resolves the target activity from the
 * type's Type string and passes the ItemId and TypeId extras that TrainingActivity reads. When the
 * user comes back, OnRestart reloads the items so that any highest scores saved in the meantime
 * are shown.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using MusicalEarTrainer.Extensions;
using MusicalEarTrainer.Models.View;
using MusicalEarTrainer.Services;

namespace MusicalEarTrainer.Views.Activities
{
    /// <inheritdoc />
    /// <summary>
    /// List of Training Items Activity.
    /// </summary>
    [Activity(Label = "TrainingItemsActivity", Theme = "@style/Theme.DesignDemo")]
    public class TrainingItemsActivity : AppCompatActivity
    {
        private RecyclerView _recyclerView;
        private ViewTrainingType _trainingType;
        private int _typeId;
        private List<ViewTrainingItem> _trainingItems;
        private CardRecyclerViewAdapter _adapter;

        protected override void OnCreate(Bundle savedInstanceState)
        {

            base.OnCreate(savedInstanceState);
            RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
            SetContentView(Resource.Layout.TypeLayout);

            _typeId = Intent.GetIntExtra("TypeId", 0);

            // Must run before SetUpToolbar and SetUpRecyclerView, since both read _trainingType.
            GetTrainingType();
            SetUpToolbar();

            _recyclerView = FindViewById<RecyclerView>(Resource.Id.CardList);
            SetUpRecyclerView();
        }

        protected override void OnRestart()
        {
            base.OnRestart();
            _trainingItems = DatabaseService.GetTrainingItems(_trainingType.TypeId).ToTrainingItemList();
            // A new adapter is built here because the old one still holds the previous list.
            _adapter = new CardRecyclerViewAdapter(_recyclerView.Context, _trainingItems, Resources);
            _recyclerView.SetAdapter(_adapter);
        }

        private void GetTrainingType()
        {
            _trainingType = DatabaseService.GetTrainingType(_typeId).ToTrainingType();
        }

        private void SetUpToolbar()
        {
            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.Toolbar);
            toolbar.Title = _trainingType.Title;
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    Finish();
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        /// <summary>
        /// Creates and sets up cardlist view for training items.
        /// </summary>
        private void SetUpRecyclerView()
        {
            _trainingItems = DatabaseService.GetTrainingItems(_trainingType.TypeId).ToTrainingItemList();

            var layoutManager = new LinearLayoutManager(_recyclerView.Context);
            _recyclerView.SetLayoutManager(layoutManager);
            _adapter = new CardRecyclerViewAdapter(_recyclerView.Context, _trainingItems, Resources);

            _recyclerView.SetAdapter(_adapter);
            // Draws dividers between the cards along the layout manager's vertical orientation.
            var dividerItemDecoration = new DividerItemDecoration(this, layoutManager.Orientation);
            _recyclerView.AddItemDecoration(dividerItemDecoration);
            _recyclerView.SetItemClickListener((rv, position, view) =>
            {
                var context = view.Context;
                // System.Type.GetType resolves the name built from the type's Type string; for
                // example, Training gives MusicalEarTrainer.Views.Activities.TrainingActivity. It
                // returns null when no class of that name exists.
                var targetActivity = Type.GetType("MusicalEarTrainer.Views.Activities." + _trainingType.Type + "Activity");
                var intent = new Intent(context, targetActivity);
                var bundle = new Bundle();
                // The position indexes _trainingItems, the same list the adapter binds, so the
                // item id of the tapped card is the one sent.
                bundle.PutInt("ItemId", _trainingItems[position].ItemId);
                bundle.PutInt("TypeId", _typeId);
                intent.PutExtras(bundle);
                context.StartActivity(intent);
            });

        }

        /// <summary>
        /// CardRecyclerViewAdapter.
        /// </summary>
        public class CardRecyclerViewAdapter : RecyclerView.Adapter
        {
            private readonly TypedValue _typedValue = new TypedValue();
            private readonly int _background;
            private List<ViewTrainingItem> _items;

            /// <summary>
            /// Resolves the theme's selectableItemBackground attribute once. Its resource id is
            /// then set as every card's background so cards show touch feedback.
            /// </summary>
            public CardRecyclerViewAdapter(Context context, List<ViewTrainingItem> items, Resources res)
            {
                context.Theme.ResolveAttribute(Resource.Attribute.selectableItemBackground, _typedValue, true);
                _background = _typedValue.ResourceId;
                _items = items;
            }

            public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
            {
                var view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.ItemCardview, parent, false);
                view.SetBackgroundResource(_background);
                return new SimpleViewHolder(view);
            }

            public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
            {
                if (holder is SimpleViewHolder vh)
                {
                    vh.Title.Text = _items[position].Title;
                    vh.Description.Text = _items[position].Description;
                    // Items with no stored score show a dash. Others show the score with a percent
                    // sign, so 80 becomes 80%.
                    vh.HighestScore.Text = _items[position].HighestScore != null
                        ? _items[position].HighestScore + "%"
                        : "-";
                }
            }

            public override int ItemCount => _items.Count;

        }

        /// <inheritdoc />
        /// <summary>
        /// Simple view holder for card view.
        /// </summary>
        public class SimpleViewHolder : RecyclerView.ViewHolder
        {
            public readonly View View;
            public readonly TextView Title;
            public readonly TextView Description;
            public readonly TextView HighestScore;


            /// <summary>
            /// Looks up the card's three text views once per created card, so binding only has to
            /// set their text.
            /// </summary>
            public SimpleViewHolder(View view) : base(view)
            {
                View = view;
                Title = view.FindViewById<TextView>(Resource.Id.title);
                Description = view.FindViewById<TextView>(Resource.Id.description);
                HighestScore = view.FindViewById<TextView>(Resource.Id.HighestScoreText);
            }

        }

    }
}
