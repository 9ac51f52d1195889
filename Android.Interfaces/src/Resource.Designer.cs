#pragma warning disable 1591

namespace Android.Interfaces
{
	public partial class Resource
	{
		
		public partial class Color
		{
			
			static Color()
			{
				abc_background_cache_hint_selector_material_dark = 2131165285;
				abc_background_cache_hint_selector_material_light = 2131165286;
				abc_color_highlight_material = 2131165287;
				abc_input_method_navigation_guard = 2131165207;
				abc_primary_text_disable_only_material_dark = 2131165288;
				abc_primary_text_disable_only_material_light = 2131165289;
				abc_primary_text_material_dark = 2131165290;
				abc_primary_text_material_light = 2131165291;
				abc_search_url_text = 2131165292;
				abc_search_url_text_normal = 2131165208;
				abc_search_url_text_pressed = 2131165209;
				abc_search_url_text_selected = 2131165210;
				abc_secondary_text_material_dark = 2131165293;
				abc_secondary_text_material_light = 2131165294;
				accent_material_dark = 2131165211;
				accent_material_light = 2131165212;
				background_floating_material_dark = 2131165213;
				background_floating_material_light = 2131165214;
				background_material_dark = 2131165215;
				background_material_light = 2131165216;
				bright_foreground_disabled_material_dark = 2131165217;
				bright_foreground_disabled_material_light = 2131165218;
				bright_foreground_inverse_material_dark = 2131165219;
				bright_foreground_inverse_material_light = 2131165220;
				bright_foreground_material_dark = 2131165221;
				bright_foreground_material_light = 2131165222;
				button_material_dark = 2131165223;
				button_material_light = 2131165224;
				common_action_bar_splitter = 2131165198;
				common_google_signin_btn_text_dark = 2131165295;
				common_google_signin_btn_text_dark_default = 2131165199;
				common_google_signin_btn_text_dark_disabled = 2131165201;
				common_google_signin_btn_text_dark_focused = 2131165202;
				common_google_signin_btn_text_dark_pressed = 2131165200;
				common_google_signin_btn_text_light = 2131165296;
				common_google_signin_btn_text_light_default = 2131165203;
				common_google_signin_btn_text_light_disabled = 2131165205;
				common_google_signin_btn_text_light_focused = 2131165206;
				common_google_signin_btn_text_light_pressed = 2131165204;
				common_plus_signin_btn_text_dark = 2131165297;
				common_plus_signin_btn_text_dark_default = 2131165190;
				common_plus_signin_btn_text_dark_disabled = 2131165192;
				common_plus_signin_btn_text_dark_focused = 2131165193;
				common_plus_signin_btn_text_dark_pressed = 2131165191;
				common_plus_signin_btn_text_light = 2131165298;
				common_plus_signin_btn_text_light_default = 2131165194;
				common_plus_signin_btn_text_light_disabled = 2131165196;
				common_plus_signin_btn_text_light_focused = 2131165197;
				common_plus_signin_btn_text_light_pressed = 2131165195;
				defaultSignInButtonColor = 2131165282;
				defaultSignInButtonColorPress = 2131165283;
				default_circle_indicator_fill_color = 2131165273;
				default_circle_indicator_page_color = 2131165274;
				default_circle_indicator_stroke_color = 2131165275;
				default_line_indicator_selected_color = 2131165276;
				default_line_indicator_unselected_color = 2131165277;
				default_title_indicator_footer_color = 2131165278;
				default_title_indicator_selected_color = 2131165279;
				default_title_indicator_text_color = 2131165280;
				default_underline_indicator_selected_color = 2131165281;
				dim_foreground_disabled_material_dark = 2131165225;
				dim_foreground_disabled_material_light = 2131165226;
				dim_foreground_material_dark = 2131165227;
				dim_foreground_material_light = 2131165228;
				foreground_material_dark = 2131165229;
				foreground_material_light = 2131165230;
				highlighted_text_material_dark = 2131165231;
				highlighted_text_material_light = 2131165232;
				hint_foreground_material_dark = 2131165233;
				hint_foreground_material_light = 2131165234;
				material_blue_grey_800 = 2131165235;
				material_blue_grey_900 = 2131165236;
				material_blue_grey_950 = 2131165237;
				material_deep_teal_200 = 2131165238;
				material_deep_teal_500 = 2131165239;
				material_grey_100 = 2131165240;
				material_grey_300 = 2131165241;
				material_grey_50 = 2131165242;
				material_grey_600 = 2131165243;
				material_grey_800 = 2131165244;
				material_grey_850 = 2131165245;
				material_grey_900 = 2131165246;
				place_autocomplete_prediction_primary_text = 2131165186;
				place_autocomplete_prediction_primary_text_highlight = 2131165187;
				place_autocomplete_prediction_secondary_text = 2131165188;
				place_autocomplete_search_hint = 2131165185;
				place_autocomplete_search_text = 2131165184;
				place_autocomplete_separator = 2131165189;
				primary_dark_material_dark = 2131165247;
				primary_dark_material_light = 2131165248;
				primary_material_dark = 2131165249;
				primary_material_light = 2131165250;
				primary_text_default_material_dark = 2131165251;
				primary_text_default_material_light = 2131165252;
				primary_text_disabled_material_dark = 2131165253;
				primary_text_disabled_material_light = 2131165254;
				ripple_material_dark = 2131165255;
				ripple_material_light = 2131165256;
				secondary_text_default_material_dark = 2131165257;
				secondary_text_default_material_light = 2131165258;
				secondary_text_disabled_material_dark = 2131165259;
				secondary_text_disabled_material_light = 2131165260;
				switch_thumb_disabled_material_dark = 2131165261;
				switch_thumb_disabled_material_light = 2131165262;
				switch_thumb_material_dark = 2131165299;
				switch_thumb_material_light = 2131165300;
				switch_thumb_normal_material_dark = 2131165263;
				switch_thumb_normal_material_light = 2131165264;
				vpi__background_holo_dark = 2131165265;
				vpi__background_holo_light = 2131165266;
				vpi__bright_foreground_disabled_holo_dark = 2131165269;
				vpi__bright_foreground_disabled_holo_light = 2131165270;
				vpi__bright_foreground_holo_dark = 2131165267;
				vpi__bright_foreground_holo_light = 2131165268;
				vpi__bright_foreground_inverse_holo_dark = 2131165271;
				vpi__bright_foreground_inverse_holo_light = 2131165272;
				vpi__dark_theme = 2131165301;
				vpi__light_theme = 2131165302;
				white = 2131165284;
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color()
			{
			}
		}
		
		public class Dimension
		{
			
			public static int abc_action_bar_content_inset_material = 2131230749;
			
			public static int abc_action_bar_default_height_material = 2131230737;
			
			public static int abc_action_bar_default_padding_end_material = 2131230750;
			
			public static int abc_action_bar_default_padding_start_material = 2131230751;
			
			public static int abc_action_bar_icon_vertical_padding_material = 2131230753;
			
			public static int abc_action_bar_overflow_padding_end_material = 2131230754;
			
			public static int abc_action_bar_overflow_padding_start_material = 2131230755;
			
			public static int abc_action_bar_progress_bar_size = 2131230738;
			
			public static int abc_action_bar_stacked_max_height = 2131230756;
			
			public static int abc_action_bar_stacked_tab_max_width = 2131230757;
			
			public static int abc_action_bar_subtitle_bottom_margin_material = 2131230758;
			
			public static int abc_action_bar_subtitle_top_margin_material = 2131230759;
			
			public static int abc_action_button_min_height_material = 2131230760;
			
			public static int abc_action_button_min_width_material = 2131230761;
			
			public static int abc_action_button_min_width_overflow_material = 2131230762;
			
			public static int abc_alert_dialog_button_bar_height = 2131230736;
			
			public static int abc_button_inset_horizontal_material = 2131230763;
			
			public static int abc_button_inset_vertical_material = 2131230764;
			
			public static int abc_button_padding_horizontal_material = 2131230765;
			
			public static int abc_button_padding_vertical_material = 2131230766;
			
			public static int abc_config_prefDialogWidth = 2131230741;
			
			public static int abc_control_corner_material = 2131230767;
			
			public static int abc_control_inset_material = 2131230768;
			
			public static int abc_control_padding_material = 2131230769;
			
			public static int abc_dialog_fixed_height_major = 2131230742;
			
			public static int abc_dialog_fixed_height_minor = 2131230743;
			
			public static int abc_dialog_fixed_width_major = 2131230744;
			
			public static int abc_dialog_fixed_width_minor = 2131230745;
			
			public static int abc_dialog_list_padding_vertical_material = 2131230770;
			
			public static int abc_dialog_min_width_major = 2131230746;
			
			public static int abc_dialog_min_width_minor = 2131230747;
			
			public static int abc_dialog_padding_material = 2131230771;
			
			public static int abc_dialog_padding_top_material = 2131230772;
			
			public static int abc_disabled_alpha_material_dark = 2131230773;
			
			public static int abc_disabled_alpha_material_light = 2131230774;
			
			public static int abc_dropdownitem_icon_width = 2131230775;
			
			public static int abc_dropdownitem_text_padding_left = 2131230776;
			
			public static int abc_dropdownitem_text_padding_right = 2131230777;
			
			public static int abc_edit_text_inset_bottom_material = 2131230778;
			
			public static int abc_edit_text_inset_horizontal_material = 2131230779;
			
			public static int abc_edit_text_inset_top_material = 2131230780;
			
			public static int abc_floating_window_z = 2131230781;
			
			public static int abc_list_item_padding_horizontal_material = 2131230782;
			
			public static int abc_panel_menu_list_width = 2131230783;
			
			public static int abc_search_view_preferred_width = 2131230784;
			
			public static int abc_search_view_text_min_width = 2131230748;
			
			public static int abc_seekbar_track_background_height_material = 2131230785;
			
			public static int abc_seekbar_track_progress_height_material = 2131230786;
			
			public static int abc_select_dialog_padding_start_material = 2131230787;
			
			public static int abc_switch_padding = 2131230752;
			
			public static int abc_text_size_body_1_material = 2131230788;
			
			public static int abc_text_size_body_2_material = 2131230789;
			
			public static int abc_text_size_button_material = 2131230790;
			
			public static int abc_text_size_caption_material = 2131230791;
			
			public static int abc_text_size_display_1_material = 2131230792;
			
			public static int abc_text_size_display_2_material = 2131230793;
			
			public static int abc_text_size_display_3_material = 2131230794;
			
			public static int abc_text_size_display_4_material = 2131230795;
			
			public static int abc_text_size_headline_material = 2131230796;
			
			public static int abc_text_size_large_material = 2131230797;
			
			public static int abc_text_size_medium_material = 2131230798;
			
			public static int abc_text_size_menu_material = 2131230799;
			
			public static int abc_text_size_small_material = 2131230800;
			
			public static int abc_text_size_subhead_material = 2131230801;
			
			public static int abc_text_size_subtitle_material_toolbar = 2131230739;
			
			public static int abc_text_size_title_material = 2131230802;
			
			public static int abc_text_size_title_material_toolbar = 2131230740;
			
			public static int default_circle_indicator_radius = 2131230811;
			
			public static int default_circle_indicator_stroke_width = 2131230812;
			
			public static int default_line_indicator_gap_width = 2131230814;
			
			public static int default_line_indicator_line_width = 2131230813;
			
			public static int default_line_indicator_stroke_width = 2131230815;
			
			public static int default_title_indicator_clip_padding = 2131230816;
			
			public static int default_title_indicator_footer_indicator_height = 2131230818;
			
			public static int default_title_indicator_footer_indicator_underline_padding = 2131230819;
			
			public static int default_title_indicator_footer_line_height = 2131230817;
			
			public static int default_title_indicator_footer_padding = 2131230820;
			
			public static int default_title_indicator_text_size = 2131230821;
			
			public static int default_title_indicator_title_padding = 2131230822;
			
			public static int default_title_indicator_top_padding = 2131230823;
			
			public static int disabled_alpha_material_dark = 2131230803;
			
			public static int disabled_alpha_material_light = 2131230804;
			
			public static int highlight_alpha_material_colored = 2131230805;
			
			public static int highlight_alpha_material_dark = 2131230806;
			
			public static int highlight_alpha_material_light = 2131230807;
			
			public static int mr_controller_volume_group_list_item_height = 2131230730;
			
			public static int mr_controller_volume_group_list_item_icon_size = 2131230731;
			
			public static int mr_controller_volume_group_list_max_height = 2131230732;
			
			public static int mr_controller_volume_group_list_padding_top = 2131230735;
			
			public static int mr_dialog_fixed_width_major = 2131230733;
			
			public static int mr_dialog_fixed_width_minor = 2131230734;
			
			public static int notification_large_icon_height = 2131230808;
			
			public static int notification_large_icon_width = 2131230809;
			
			public static int notification_subtext_size = 2131230810;
			
			public static int place_autocomplete_button_padding = 2131230720;
			
			public static int place_autocomplete_powered_by_google_height = 2131230728;
			
			public static int place_autocomplete_powered_by_google_start = 2131230729;
			
			public static int place_autocomplete_prediction_height = 2131230723;
			
			public static int place_autocomplete_prediction_horizontal_margin = 2131230724;
			
			public static int place_autocomplete_prediction_primary_text = 2131230725;
			
			public static int place_autocomplete_prediction_secondary_text = 2131230726;
			
			public static int place_autocomplete_progress_horizontal_margin = 2131230722;
			
			public static int place_autocomplete_progress_size = 2131230721;
			
			public static int place_autocomplete_separator_start = 2131230727;
			
			static Dimension()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension()
			{
			}
		}
		
		public partial class Drawable
		{
			
			public static int abc_ab_share_pack_mtrl_alpha;
			
			public static int abc_action_bar_item_background_material;
			
			public static int abc_btn_borderless_material;
			
			public static int abc_btn_check_material;
			
			public static int abc_btn_check_to_on_mtrl_000;
			
			public static int abc_btn_check_to_on_mtrl_015;
			
			public static int abc_btn_colored_material;
			
			public static int abc_btn_default_mtrl_shape;
			
			public static int abc_btn_radio_material;
			
			public static int abc_btn_radio_to_on_mtrl_000;
			
			public static int abc_btn_radio_to_on_mtrl_015;
			
			public static int abc_btn_rating_star_off_mtrl_alpha;
			
			public static int abc_btn_rating_star_on_mtrl_alpha;
			
			public static int abc_btn_switch_to_on_mtrl_00001;
			
			public static int abc_btn_switch_to_on_mtrl_00012;
			
			public static int abc_cab_background_internal_bg;
			
			public static int abc_cab_background_top_material;
			
			public static int abc_cab_background_top_mtrl_alpha;
			
			public static int abc_control_background_material;
			
			public static int abc_dialog_material_background_dark;
			
			public static int abc_dialog_material_background_light;
			
			public static int abc_edit_text_material;
			
			public static int abc_ic_ab_back_mtrl_am_alpha;
			
			public static int abc_ic_clear_mtrl_alpha;
			
			public static int abc_ic_commit_search_api_mtrl_alpha;
			
			public static int abc_ic_go_search_api_mtrl_alpha;
			
			public static int abc_ic_menu_copy_mtrl_am_alpha;
			
			public static int abc_ic_menu_cut_mtrl_alpha;
			
			public static int abc_ic_menu_moreoverflow_mtrl_alpha;
			
			public static int abc_ic_menu_paste_mtrl_am_alpha;
			
			public static int abc_ic_menu_selectall_mtrl_alpha;
			
			public static int abc_ic_menu_share_mtrl_alpha;
			
			public static int abc_ic_search_api_mtrl_alpha;
			
			public static int abc_ic_star_black_16dp;
			
			public static int abc_ic_star_black_36dp;
			
			public static int abc_ic_star_half_black_16dp;
			
			public static int abc_ic_star_half_black_36dp;
			
			public static int abc_ic_voice_search_api_mtrl_alpha;
			
			public static int abc_item_background_holo_dark;
			
			public static int abc_item_background_holo_light;
			
			public static int abc_list_divider_mtrl_alpha;
			
			public static int abc_list_focused_holo;
			
			public static int abc_list_longpressed_holo;
			
			public static int abc_list_pressed_holo_dark;
			
			public static int abc_list_pressed_holo_light;
			
			public static int abc_list_selector_background_transition_holo_dark;
			
			public static int abc_list_selector_background_transition_holo_light;
			
			public static int abc_list_selector_disabled_holo_dark;
			
			public static int abc_list_selector_disabled_holo_light;
			
			public static int abc_list_selector_holo_dark;
			
			public static int abc_list_selector_holo_light;
			
			public static int abc_menu_hardkey_panel_mtrl_mult;
			
			public static int abc_popup_background_mtrl_mult;
			
			public static int abc_ratingbar_full_material;
			
			public static int abc_ratingbar_indicator_material;
			
			public static int abc_ratingbar_small_material;
			
			public static int abc_scrubber_control_off_mtrl_alpha;
			
			public static int abc_scrubber_control_to_pressed_mtrl_000;
			
			public static int abc_scrubber_control_to_pressed_mtrl_005;
			
			public static int abc_scrubber_primary_mtrl_alpha;
			
			public static int abc_scrubber_track_mtrl_alpha;
			
			public static int abc_seekbar_thumb_material;
			
			public static int abc_seekbar_track_material;
			
			public static int abc_spinner_mtrl_am_alpha;
			
			public static int abc_spinner_textfield_background_material;
			
			public static int abc_switch_thumb_material;
			
			public static int abc_switch_track_mtrl_alpha;
			
			public static int abc_tab_indicator_material;
			
			public static int abc_tab_indicator_mtrl_alpha;
			
			public static int abc_text_cursor_material;
			
			public static int abc_textfield_activated_mtrl_alpha;
			
			public static int abc_textfield_default_mtrl_alpha;
			
			public static int abc_textfield_search_activated_mtrl_alpha;
			
			public static int abc_textfield_search_default_mtrl_alpha;
			
			public static int abc_textfield_search_material;
			
			public static int account300;
			
			public static int add_viritualcardbutton_drawabletop;
			
			public static int add_virtualcardbutton_drawablebottom;
			
			public static int amex120;
			
			public static int button_enabled;
			
			public static int button_pressed;
			
			public static int catering;
			
			public static int close_button90;
			
			public static int common_full_open_on_phone;
			
			public static int common_google_signin_btn_icon_dark;
			
			public static int common_google_signin_btn_icon_dark_disabled;
			
			public static int common_google_signin_btn_icon_dark_focused;
			
			public static int common_google_signin_btn_icon_dark_normal;
			
			public static int common_google_signin_btn_icon_dark_pressed;
			
			public static int common_google_signin_btn_icon_light;
			
			public static int common_google_signin_btn_icon_light_disabled;
			
			public static int common_google_signin_btn_icon_light_focused;
			
			public static int common_google_signin_btn_icon_light_normal;
			
			public static int common_google_signin_btn_icon_light_pressed;
			
			public static int common_google_signin_btn_text_dark;
			
			public static int common_google_signin_btn_text_dark_disabled;
			
			public static int common_google_signin_btn_text_dark_focused;
			
			public static int common_google_signin_btn_text_dark_normal;
			
			public static int common_google_signin_btn_text_dark_pressed;
			
			public static int common_google_signin_btn_text_light;
			
			public static int common_google_signin_btn_text_light_disabled;
			
			public static int common_google_signin_btn_text_light_focused;
			
			public static int common_google_signin_btn_text_light_normal;
			
			public static int common_google_signin_btn_text_light_pressed;
			
			public static int common_ic_googleplayservices;
			
			public static int common_plus_signin_btn_icon_dark;
			
			public static int common_plus_signin_btn_icon_dark_disabled;
			
			public static int common_plus_signin_btn_icon_dark_focused;
			
			public static int common_plus_signin_btn_icon_dark_normal;
			
			public static int common_plus_signin_btn_icon_dark_pressed;
			
			public static int common_plus_signin_btn_icon_light;
			
			public static int common_plus_signin_btn_icon_light_disabled;
			
			public static int common_plus_signin_btn_icon_light_focused;
			
			public static int common_plus_signin_btn_icon_light_normal;
			
			public static int common_plus_signin_btn_icon_light_pressed;
			
			public static int common_plus_signin_btn_text_dark;
			
			public static int common_plus_signin_btn_text_dark_disabled;
			
			public static int common_plus_signin_btn_text_dark_focused;
			
			public static int common_plus_signin_btn_text_dark_normal;
			
			public static int common_plus_signin_btn_text_dark_pressed;
			
			public static int common_plus_signin_btn_text_light;
			
			public static int common_plus_signin_btn_text_light_disabled;
			
			public static int common_plus_signin_btn_text_light_focused;
			
			public static int common_plus_signin_btn_text_light_normal;
			
			public static int common_plus_signin_btn_text_light_pressed;
			
			public static int default_bg;
			
			public static int default_button_states;
			
			public static int default_card_back;
			
			public static int default_card_front;
			
			public static int default_logo;
			
			public static int default_logo_bg;
			
			public static int default_logo_bg_btm;
			
			public static int default_tutorial_overlay;
			
			public static int default_tutorial_overlay_no_rewards;
			
			public static int delivery;
			
			public static int discover120;
			
			public static int down_arrow_160x40;
			
			public static int pelvenos_bg;
			
			public static int history300;
			
			public static int home_button_300x90;
			
			public static int home_button_left_300x90;
			
			public static int ic_audiotrack;
			
			public static int ic_audiotrack_light;
			
			public static int ic_bluetooth_grey;
			
			public static int ic_bluetooth_white;
			
			public static int ic_cast_dark;
			
			public static int ic_cast_disabled_light;
			
			public static int ic_cast_grey;
			
			public static int ic_cast_light;
			
			public static int ic_cast_off_light;
			
			public static int ic_cast_on_0_light;
			
			public static int ic_cast_on_1_light;
			
			public static int ic_cast_on_2_light;
			
			public static int ic_cast_on_light;
			
			public static int ic_cast_white;
			
			public static int ic_close_dark;
			
			public static int ic_close_light;
			
			public static int ic_collapse;
			
			public static int ic_collapse_00000;
			
			public static int ic_collapse_00001;
			
			public static int ic_collapse_00002;
			
			public static int ic_collapse_00003;
			
			public static int ic_collapse_00004;
			
			public static int ic_collapse_00005;
			
			public static int ic_collapse_00006;
			
			public static int ic_collapse_00007;
			
			public static int ic_collapse_00008;
			
			public static int ic_collapse_00009;
			
			public static int ic_collapse_00010;
			
			public static int ic_collapse_00011;
			
			public static int ic_collapse_00012;
			
			public static int ic_collapse_00013;
			
			public static int ic_collapse_00014;
			
			public static int ic_collapse_00015;
			
			public static int ic_expand;
			
			public static int ic_expand_00000;
			
			public static int ic_expand_00001;
			
			public static int ic_expand_00002;
			
			public static int ic_expand_00003;
			
			public static int ic_expand_00004;
			
			public static int ic_expand_00005;
			
			public static int ic_expand_00006;
			
			public static int ic_expand_00007;
			
			public static int ic_expand_00008;
			
			public static int ic_expand_00009;
			
			public static int ic_expand_00010;
			
			public static int ic_expand_00011;
			
			public static int ic_expand_00012;
			
			public static int ic_expand_00013;
			
			public static int ic_expand_00014;
			
			public static int ic_expand_00015;
			
			public static int ic_media_pause;
			
			public static int ic_media_play;
			
			public static int ic_media_route_disabled_mono_dark;
			
			public static int ic_media_route_off_mono_dark;
			
			public static int ic_media_route_on_0_mono_dark;
			
			public static int ic_media_route_on_1_mono_dark;
			
			public static int ic_media_route_on_2_mono_dark;
			
			public static int ic_media_route_on_mono_dark;
			
			public static int ic_pause_dark;
			
			public static int ic_pause_light;
			
			public static int ic_play_dark;
			
			public static int ic_play_light;
			
			public static int ic_speaker_dark;
			
			public static int ic_speaker_group_dark;
			
			public static int ic_speaker_group_light;
			
			public static int ic_speaker_light;
			
			public static int ic_tv_dark;
			
			public static int ic_tv_light;
			
			public static int left_arrow_60x180;
			
			public static int mastercard120;
			
			public static int mr_dialog_material_background_dark;
			
			public static int mr_dialog_material_background_light;
			
			public static int mr_ic_audiotrack_light;
			
			public static int mr_ic_cast_dark;
			
			public static int mr_ic_cast_light;
			
			public static int mr_ic_close_dark;
			
			public static int mr_ic_close_light;
			
			public static int mr_ic_media_route_connecting_mono_dark;
			
			public static int mr_ic_media_route_connecting_mono_light;
			
			public static int mr_ic_media_route_mono_dark;
			
			public static int mr_ic_media_route_mono_light;
			
			public static int mr_ic_pause_dark;
			
			public static int mr_ic_pause_light;
			
			public static int mr_ic_play_dark;
			
			public static int mr_ic_play_light;
			
			public static int notification_template_icon_bg;
			
			public static int oat;
			
			public static int order_button200;
			
			public static int places_ic_clear;
			
			public static int places_ic_search;
			
			public static int powered_by_google_dark;
			
			public static int powered_by_google_light;
			
			public static int reminder_460x240;
			
			public static int reminder_no_rewards_460_240;
			
			public static int reminder_no_rewards_white;
			
			public static int rewards300;
			
			public static int rewards_add_300;
			
			public static int rewards_button200;
			
			public static int right_arrow_60x180;
			
			public static int takeout;
			
			public static int togo_logo_66;
			
			public static int up_arrow_160x40;
			
			public static int visa120;
			
			public static int vpi__tab_indicator;
			
			public static int vpi__tab_selected_focused_holo;
			
			public static int vpi__tab_selected_holo;
			
			public static int vpi__tab_selected_pressed_holo;
			
			public static int vpi__tab_unselected_focused_holo;
			
			public static int vpi__tab_unselected_holo;
			
			public static int vpi__tab_unselected_pressed_holo;
			
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable()
			{
			}
		}
		
		public partial class Id
		{
			
			public static int accountImageButton;
			
			public static int addButton;
			
			public static int addCardButton;
			
			public static int addVirtualCardButton;
			
			public static int addVirtualCardText;
			
			public static int agreeToTermsTextView;
			
			public static int AuthView;
			
			public static int backArrowImageButton;
			
			public static int background;
			
			public static int backgroundImageView;
			
			public static int backgroundViewImage;
			
			public static int balanceText;
			
			public static int birthdayTextView;
			
			public static int btnBirthday;
			
			public static int btnFirstName;
			
			public static int btnLastName;
			
			public static int cancelButton;
			
			public static int cardBackgroundImage;
			
			public static int cardImage;
			
			public static int cardNumberText;
			
			public static int cardTypeNumberTextView;
			
			public static int changePasswordButton;
			
			public static int creditCardLogoImage;
			
			public static int dateAndTimeText;
			
			public static int dateOfBirthText;
			
			public static int emailText;
			
			public static int emailTextView;
			
			public static int expirationDateTextView;
			
			public static int firstNameText;
			
			public static int firstNameTextView;
			
			public static int footerView;
			
			public static int forgotPasswordButton;
			
			public static int headerLayout;
			
			public static int historyListView;
			
			public static int homeButton;
			
			public static int infoButton;
			
			public static int InputDialogCancelButton;
			
			public static int InputDialogEditText;
			
			public static int InputDialogSubmitButton;
			
			public static int lastNameText;
			
			public static int lastNameTextView;
			
			public static int llStoreButtons;
			
			public static int loadButton;
			
			public static int locationAddress;
			
			public static int locationDistance;
			
			public static int locationHours;
			
			public static int locationName;
			
			public static int locationNameText;
			
			public static int locationPhoneNumber;
			
			public static int logoBackgroundBottomImage;
			
			public static int logoBackgroundImage;
			
			public static int logoImage;
			
			public static int loyaltyAccountNumberText;
			
			public static int mapButton;
			
			public static int nearestButton;
			
			public static int nonAuthView;
			
			public static int orderButton;
			
			public static int orderDetailsText;
			
			public static int orderRoundButton;
			
			public static int orderView;
			
			public static int passwordConfirmText;
			
			public static int passwordText;
			
			public static int paymentMethodsListView;
			
			public static int pinText;
			
			public static int pointsText;
			
			public static int priceText;
			
			public static int registerButton;
			
			public static int rewardCardsScrollView;
			
			public static int rewardsButton;
			
			public static int rewardsImageButton;
			
			public static int signInButton;
			
			public static int signOutButton;
			
			public static int signUpButton;
			
			public static int stepOneCancelButton;
			
			public static int stepOneLayout;
			
			public static int stepOneNextButton;
			
			public static int stepTwoCancelButton;
			
			public static int stepTwoLayout;
			
			public static int storeListView;
			
			public static int storeMapView;
			
			public static int storeNameButton;
			
			public static int storesImageButton;
			
			public static int storesTitleLabel;
			
			public static int termsToggle;
			
			public static int titles;
			
			public static int TitleTextView;
			
			public static int tutorialOverlayImage;
			
			public static int webView1;
			
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id()
			{
			}
		}
		
		public partial class Layout
		{
			
			public static int AccountView;
			
			public static int AddCardView;
			
			public static int DemoRewardsView;
			
			public static int InputDialogFragment;
			
			public static int LocationListItem;
			
			public static int LoyaltyAccountFragmentView;
			
			public static int MainScreenNoRewardsView;
			
			public static int MainScreenRewardsButtonView;
			
			public static int MainScreenRewardsOnlyView;
			
			public static int MainScreenView;
			
			public static int Order;
			
			public static int OrderHistoryListItem;
			
			public static int OrderHistoryView;
			
			public static int PaymentMethodListItem;
			
			public static int RewardsView;
			
			public static int SignInView;
			
			public static int SignUpView;
			
			public static int StoresView;
			
			public static int TutorialView;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
	}
}
#pragma warning restore 1591
