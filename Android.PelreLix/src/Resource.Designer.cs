#pragma warning disable 1591

namespace Android.PelreLix {
	
	
	public partial class Resource {
		
		public class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int abc_ab_share_pack_mtrl_alpha = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int abc_action_bar_item_background_material = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int abc_btn_borderless_material = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int abc_btn_check_material = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int abc_btn_check_to_on_mtrl_000 = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int abc_btn_check_to_on_mtrl_015 = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int abc_btn_colored_material = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int abc_btn_default_mtrl_shape = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int abc_btn_radio_material = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int abc_btn_radio_to_on_mtrl_000 = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int abc_btn_radio_to_on_mtrl_015 = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int abc_btn_rating_star_off_mtrl_alpha = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int abc_btn_rating_star_on_mtrl_alpha = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int abc_btn_switch_to_on_mtrl_00001 = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int abc_btn_switch_to_on_mtrl_00012 = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int abc_cab_background_internal_bg = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int abc_cab_background_top_material = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int abc_cab_background_top_mtrl_alpha = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int abc_control_background_material = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int abc_dialog_material_background_dark = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int abc_dialog_material_background_light = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int abc_edit_text_material = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int abc_ic_ab_back_mtrl_am_alpha = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int abc_ic_clear_mtrl_alpha = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int abc_ic_commit_search_api_mtrl_alpha = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int abc_ic_go_search_api_mtrl_alpha = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int abc_ic_menu_copy_mtrl_am_alpha = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int abc_ic_menu_cut_mtrl_alpha = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int abc_ic_menu_moreoverflow_mtrl_alpha = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int abc_ic_menu_paste_mtrl_am_alpha = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int abc_ic_menu_selectall_mtrl_alpha = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int abc_ic_menu_share_mtrl_alpha = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int abc_ic_search_api_mtrl_alpha = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int abc_ic_star_black_16dp = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int abc_ic_star_black_36dp = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int abc_ic_star_half_black_16dp = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int abc_ic_star_half_black_36dp = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int abc_ic_voice_search_api_mtrl_alpha = 2130837541;
			
			// aapt resource value: 0x7f020026
			public const int abc_item_background_holo_dark = 2130837542;
			
			// aapt resource value: 0x7f020027
			public const int abc_item_background_holo_light = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int abc_list_divider_mtrl_alpha = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int abc_list_focused_holo = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public const int abc_list_longpressed_holo = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public const int abc_list_pressed_holo_dark = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public const int abc_list_pressed_holo_light = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public const int abc_list_selector_background_transition_holo_dark = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public const int abc_list_selector_background_transition_holo_light = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public const int abc_list_selector_disabled_holo_dark = 2130837551;
			
			// aapt resource value: 0x7f020030
			public const int abc_list_selector_disabled_holo_light = 2130837552;
			
			// aapt resource value: 0x7f020031
			public const int abc_list_selector_holo_dark = 2130837553;
			
			// aapt resource value: 0x7f020032
			public const int abc_list_selector_holo_light = 2130837554;
			
			// aapt resource value: 0x7f020033
			public const int abc_menu_hardkey_panel_mtrl_mult = 2130837555;
			
			// aapt resource value: 0x7f020034
			public const int abc_popup_background_mtrl_mult = 2130837556;
			
			// aapt resource value: 0x7f020035
			public const int abc_ratingbar_full_material = 2130837557;
			
			// aapt resource value: 0x7f020036
			public const int abc_ratingbar_indicator_material = 2130837558;
			
			// aapt resource value: 0x7f020037
			public const int abc_ratingbar_small_material = 2130837559;
			
			// aapt resource value: 0x7f020038
			public const int abc_scrubber_control_off_mtrl_alpha = 2130837560;
			
			// aapt resource value: 0x7f020039
			public const int abc_scrubber_control_to_pressed_mtrl_000 = 2130837561;
			
			// aapt resource value: 0x7f02003a
			public const int abc_scrubber_control_to_pressed_mtrl_005 = 2130837562;
			
			// aapt resource value: 0x7f02003b
			public const int abc_scrubber_primary_mtrl_alpha = 2130837563;
			
			// aapt resource value: 0x7f02003c
			public const int abc_scrubber_track_mtrl_alpha = 2130837564;
			
			// aapt resource value: 0x7f02003d
			public const int abc_seekbar_thumb_material = 2130837565;
			
			// aapt resource value: 0x7f02003e
			public const int abc_seekbar_track_material = 2130837566;
			
			// aapt resource value: 0x7f02003f
			public const int abc_spinner_mtrl_am_alpha = 2130837567;
			
			// aapt resource value: 0x7f020040
			public const int abc_spinner_textfield_background_material = 2130837568;
			
			// aapt resource value: 0x7f020041
			public const int abc_switch_thumb_material = 2130837569;
			
			// aapt resource value: 0x7f020042
			public const int abc_switch_track_mtrl_alpha = 2130837570;
			
			// aapt resource value: 0x7f020043
			public const int abc_tab_indicator_material = 2130837571;
			
			// aapt resource value: 0x7f020044
			public const int abc_tab_indicator_mtrl_alpha = 2130837572;
			
			// aapt resource value: 0x7f020045
			public const int abc_text_cursor_material = 2130837573;
			
			// aapt resource value: 0x7f020046
			public const int abc_textfield_activated_mtrl_alpha = 2130837574;
			
			// aapt resource value: 0x7f020047
			public const int abc_textfield_default_mtrl_alpha = 2130837575;
			
			// aapt resource value: 0x7f020048
			public const int abc_textfield_search_activated_mtrl_alpha = 2130837576;
			
			// aapt resource value: 0x7f020049
			public const int abc_textfield_search_default_mtrl_alpha = 2130837577;
			
			// aapt resource value: 0x7f02004a
			public const int abc_textfield_search_material = 2130837578;
			
			// aapt resource value: 0x7f02004b
			public const int account300 = 2130837579;
			
			// aapt resource value: 0x7f02004c
			public const int add_viritualcardbutton_drawabletop = 2130837580;
			
			// aapt resource value: 0x7f02004d
			public const int add_virtualcardbutton_drawablebottom = 2130837581;
			
			// aapt resource value: 0x7f02004e
			public const int amex120 = 2130837582;
			
			// aapt resource value: 0x7f02004f
			public const int bg = 2130837583;
			
			// aapt resource value: 0x7f020050
			public const int button_enabled = 2130837584;
			
			// aapt resource value: 0x7f020051
			public const int button_pressed = 2130837585;
			
			// aapt resource value: 0x7f020052
			public const int catering = 2130837586;
			
			// aapt resource value: 0x7f020053
			public const int close_button90 = 2130837587;
			
			// aapt resource value: 0x7f020054
			public const int common_full_open_on_phone = 2130837588;
			
			// aapt resource value: 0x7f020055
			public const int common_google_signin_btn_icon_dark = 2130837589;
			
			// aapt resource value: 0x7f020056
			public const int common_google_signin_btn_icon_dark_disabled = 2130837590;
			
			// aapt resource value: 0x7f020057
			public const int common_google_signin_btn_icon_dark_focused = 2130837591;
			
			// aapt resource value: 0x7f020058
			public const int common_google_signin_btn_icon_dark_normal = 2130837592;
			
			// aapt resource value: 0x7f020059
			public const int common_google_signin_btn_icon_dark_pressed = 2130837593;
			
			// aapt resource value: 0x7f02005a
			public const int common_google_signin_btn_icon_light = 2130837594;
			
			// aapt resource value: 0x7f02005b
			public const int common_google_signin_btn_icon_light_disabled = 2130837595;
			
			// aapt resource value: 0x7f02005c
			public const int common_google_signin_btn_icon_light_focused = 2130837596;
			
			// aapt resource value: 0x7f02005d
			public const int common_google_signin_btn_icon_light_normal = 2130837597;
			
			// aapt resource value: 0x7f02005e
			public const int common_google_signin_btn_icon_light_pressed = 2130837598;
			
			// aapt resource value: 0x7f02005f
			public const int common_google_signin_btn_text_dark = 2130837599;
			
			// aapt resource value: 0x7f020060
			public const int common_google_signin_btn_text_dark_disabled = 2130837600;
			
			// aapt resource value: 0x7f020061
			public const int common_google_signin_btn_text_dark_focused = 2130837601;
			
			// aapt resource value: 0x7f020062
			public const int common_google_signin_btn_text_dark_normal = 2130837602;
			
			// aapt resource value: 0x7f020063
			public const int common_google_signin_btn_text_dark_pressed = 2130837603;
			
			// aapt resource value: 0x7f020064
			public const int common_google_signin_btn_text_light = 2130837604;
			
			// aapt resource value: 0x7f020065
			public const int common_google_signin_btn_text_light_disabled = 2130837605;
			
			// aapt resource value: 0x7f020066
			public const int common_google_signin_btn_text_light_focused = 2130837606;
			
			// aapt resource value: 0x7f020067
			public const int common_google_signin_btn_text_light_normal = 2130837607;
			
			// aapt resource value: 0x7f020068
			public const int common_google_signin_btn_text_light_pressed = 2130837608;
			
			// aapt resource value: 0x7f020069
			public const int common_ic_googleplayservices = 2130837609;
			
			// aapt resource value: 0x7f02006a
			public const int common_plus_signin_btn_icon_dark = 2130837610;
			
			// aapt resource value: 0x7f02006b
			public const int common_plus_signin_btn_icon_dark_disabled = 2130837611;
			
			// aapt resource value: 0x7f02006c
			public const int common_plus_signin_btn_icon_dark_focused = 2130837612;
			
			// aapt resource value: 0x7f02006d
			public const int common_plus_signin_btn_icon_dark_normal = 2130837613;
			
			// aapt resource value: 0x7f02006e
			public const int common_plus_signin_btn_icon_dark_pressed = 2130837614;
			
			// aapt resource value: 0x7f02006f
			public const int common_plus_signin_btn_icon_light = 2130837615;
			
			// aapt resource value: 0x7f020070
			public const int common_plus_signin_btn_icon_light_disabled = 2130837616;
			
			// aapt resource value: 0x7f020071
			public const int common_plus_signin_btn_icon_light_focused = 2130837617;
			
			// aapt resource value: 0x7f020072
			public const int common_plus_signin_btn_icon_light_normal = 2130837618;
			
			// aapt resource value: 0x7f020073
			public const int common_plus_signin_btn_icon_light_pressed = 2130837619;
			
			// aapt resource value: 0x7f020074
			public const int common_plus_signin_btn_text_dark = 2130837620;
			
			// aapt resource value: 0x7f020075
			public const int common_plus_signin_btn_text_dark_disabled = 2130837621;
			
			// aapt resource value: 0x7f020076
			public const int common_plus_signin_btn_text_dark_focused = 2130837622;
			
			// aapt resource value: 0x7f020077
			public const int common_plus_signin_btn_text_dark_normal = 2130837623;
			
			// aapt resource value: 0x7f020078
			public const int common_plus_signin_btn_text_dark_pressed = 2130837624;
			
			// aapt resource value: 0x7f020079
			public const int common_plus_signin_btn_text_light = 2130837625;
			
			// aapt resource value: 0x7f02007a
			public const int common_plus_signin_btn_text_light_disabled = 2130837626;
			
			// aapt resource value: 0x7f02007b
			public const int common_plus_signin_btn_text_light_focused = 2130837627;
			
			// aapt resource value: 0x7f02007c
			public const int common_plus_signin_btn_text_light_normal = 2130837628;
			
			// aapt resource value: 0x7f02007d
			public const int common_plus_signin_btn_text_light_pressed = 2130837629;
			
			// aapt resource value: 0x7f02007e
			public const int default_bg = 2130837630;
			
			// aapt resource value: 0x7f02007f
			public const int default_button_states = 2130837631;
			
			// aapt resource value: 0x7f020080
			public const int default_card_back = 2130837632;
			
			// aapt resource value: 0x7f020081
			public const int default_card_front = 2130837633;
			
			// aapt resource value: 0x7f020082
			public const int default_logo = 2130837634;
			
			// aapt resource value: 0x7f020083
			public const int default_logo_bg = 2130837635;
			
			// aapt resource value: 0x7f020084
			public const int default_logo_bg_btm = 2130837636;
			
			// aapt resource value: 0x7f020085
			public const int default_tutorial_overlay = 2130837637;
			
			// aapt resource value: 0x7f020086
			public const int default_tutorial_overlay_no_rewards = 2130837638;
			
			// aapt resource value: 0x7f020087
			public const int delivery = 2130837639;
			
			// aapt resource value: 0x7f020088
			public const int discover120 = 2130837640;
			
			// aapt resource value: 0x7f020089
			public const int down_arrow_160x40 = 2130837641;
			
			// aapt resource value: 0x7f02008a
			public const int zalvelia_bg = 2130837642;
			
			// aapt resource value: 0x7f02008b
			public const int history300 = 2130837643;
			
			// aapt resource value: 0x7f02008c
			public const int home_button_300x90 = 2130837644;
			
			// aapt resource value: 0x7f02008d
			public const int home_button_left_300x90 = 2130837645;
			
			// aapt resource value: 0x7f02008e
			public const int ic_audiotrack = 2130837646;
			
			// aapt resource value: 0x7f02008f
			public const int ic_audiotrack_light = 2130837647;
			
			// aapt resource value: 0x7f020090
			public const int ic_bluetooth_grey = 2130837648;
			
			// aapt resource value: 0x7f020091
			public const int ic_bluetooth_white = 2130837649;
			
			// aapt resource value: 0x7f020092
			public const int ic_cast_dark = 2130837650;
			
			// aapt resource value: 0x7f020093
			public const int ic_cast_disabled_light = 2130837651;
			
			// aapt resource value: 0x7f020094
			public const int ic_cast_grey = 2130837652;
			
			// aapt resource value: 0x7f020095
			public const int ic_cast_light = 2130837653;
			
			// aapt resource value: 0x7f020096
			public const int ic_cast_off_light = 2130837654;
			
			// aapt resource value: 0x7f020097
			public const int ic_cast_on_0_light = 2130837655;
			
			// aapt resource value: 0x7f020098
			public const int ic_cast_on_1_light = 2130837656;
			
			// aapt resource value: 0x7f020099
			public const int ic_cast_on_2_light = 2130837657;
			
			// aapt resource value: 0x7f02009a
			public const int ic_cast_on_light = 2130837658;
			
			// aapt resource value: 0x7f02009b
			public const int ic_cast_white = 2130837659;
			
			// aapt resource value: 0x7f02009c
			public const int ic_close_dark = 2130837660;
			
			// aapt resource value: 0x7f02009d
			public const int ic_close_light = 2130837661;
			
			// aapt resource value: 0x7f02009e
			public const int ic_collapse = 2130837662;
			
			// aapt resource value: 0x7f02009f
			public const int ic_collapse_00000 = 2130837663;
			
			// aapt resource value: 0x7f0200a0
			public const int ic_collapse_00001 = 2130837664;
			
			// aapt resource value: 0x7f0200a1
			public const int ic_collapse_00002 = 2130837665;
			
			// aapt resource value: 0x7f0200a2
			public const int ic_collapse_00003 = 2130837666;
			
			// aapt resource value: 0x7f0200a3
			public const int ic_collapse_00004 = 2130837667;
			
			// aapt resource value: 0x7f0200a4
			public const int ic_collapse_00005 = 2130837668;
			
			// aapt resource value: 0x7f0200a5
			public const int ic_collapse_00006 = 2130837669;
			
			// aapt resource value: 0x7f0200a6
			public const int ic_collapse_00007 = 2130837670;
			
			// aapt resource value: 0x7f0200a7
			public const int ic_collapse_00008 = 2130837671;
			
			// aapt resource value: 0x7f0200a8
			public const int ic_collapse_00009 = 2130837672;
			
			// aapt resource value: 0x7f0200a9
			public const int ic_collapse_00010 = 2130837673;
			
			// aapt resource value: 0x7f0200aa
			public const int ic_collapse_00011 = 2130837674;
			
			// aapt resource value: 0x7f0200ab
			public const int ic_collapse_00012 = 2130837675;
			
			// aapt resource value: 0x7f0200ac
			public const int ic_collapse_00013 = 2130837676;
			
			// aapt resource value: 0x7f0200ad
			public const int ic_collapse_00014 = 2130837677;
			
			// aapt resource value: 0x7f0200ae
			public const int ic_collapse_00015 = 2130837678;
			
			// aapt resource value: 0x7f0200af
			public const int ic_expand = 2130837679;
			
			// aapt resource value: 0x7f0200b0
			public const int ic_expand_00000 = 2130837680;
			
			// aapt resource value: 0x7f0200b1
			public const int ic_expand_00001 = 2130837681;
			
			// aapt resource value: 0x7f0200b2
			public const int ic_expand_00002 = 2130837682;
			
			// aapt resource value: 0x7f0200b3
			public const int ic_expand_00003 = 2130837683;
			
			// aapt resource value: 0x7f0200b4
			public const int ic_expand_00004 = 2130837684;
			
			// aapt resource value: 0x7f0200b5
			public const int ic_expand_00005 = 2130837685;
			
			// aapt resource value: 0x7f0200b6
			public const int ic_expand_00006 = 2130837686;
			
			// aapt resource value: 0x7f0200b7
			public const int ic_expand_00007 = 2130837687;
			
			// aapt resource value: 0x7f0200b8
			public const int ic_expand_00008 = 2130837688;
			
			// aapt resource value: 0x7f0200b9
			public const int ic_expand_00009 = 2130837689;
			
			// aapt resource value: 0x7f0200ba
			public const int ic_expand_00010 = 2130837690;
			
			// aapt resource value: 0x7f0200bb
			public const int ic_expand_00011 = 2130837691;
			
			// aapt resource value: 0x7f0200bc
			public const int ic_expand_00012 = 2130837692;
			
			// aapt resource value: 0x7f0200bd
			public const int ic_expand_00013 = 2130837693;
			
			// aapt resource value: 0x7f0200be
			public const int ic_expand_00014 = 2130837694;
			
			// aapt resource value: 0x7f0200bf
			public const int ic_expand_00015 = 2130837695;
			
			// aapt resource value: 0x7f0200c0
			public const int ic_media_pause = 2130837696;
			
			// aapt resource value: 0x7f0200c1
			public const int ic_media_play = 2130837697;
			
			// aapt resource value: 0x7f0200c2
			public const int ic_media_route_disabled_mono_dark = 2130837698;
			
			// aapt resource value: 0x7f0200c3
			public const int ic_media_route_off_mono_dark = 2130837699;
			
			// aapt resource value: 0x7f0200c4
			public const int ic_media_route_on_0_mono_dark = 2130837700;
			
			// aapt resource value: 0x7f0200c5
			public const int ic_media_route_on_1_mono_dark = 2130837701;
			
			// aapt resource value: 0x7f0200c6
			public const int ic_media_route_on_2_mono_dark = 2130837702;
			
			// aapt resource value: 0x7f0200c7
			public const int ic_media_route_on_mono_dark = 2130837703;
			
			// aapt resource value: 0x7f0200c8
			public const int ic_pause_dark = 2130837704;
			
			// aapt resource value: 0x7f0200c9
			public const int ic_pause_light = 2130837705;
			
			// aapt resource value: 0x7f0200ca
			public const int ic_play_dark = 2130837706;
			
			// aapt resource value: 0x7f0200cb
			public const int ic_play_light = 2130837707;
			
			// aapt resource value: 0x7f0200cc
			public const int ic_speaker_dark = 2130837708;
			
			// aapt resource value: 0x7f0200cd
			public const int ic_speaker_group_dark = 2130837709;
			
			// aapt resource value: 0x7f0200ce
			public const int ic_speaker_group_light = 2130837710;
			
			// aapt resource value: 0x7f0200cf
			public const int ic_speaker_light = 2130837711;
			
			// aapt resource value: 0x7f0200d0
			public const int ic_tv_dark = 2130837712;
			
			// aapt resource value: 0x7f0200d1
			public const int ic_tv_light = 2130837713;
			
			// aapt resource value: 0x7f0200d2
			public const int left_arrow_60x180 = 2130837714;
			
			// aapt resource value: 0x7f0200d3
			public const int logo = 2130837715;
			
			// aapt resource value: 0x7f0200d4
			public const int logo_bg = 2130837716;
			
			// aapt resource value: 0x7f0200d5
			public const int logo_bg_btm = 2130837717;
			
			// aapt resource value: 0x7f0200d6
			public const int mastercard120 = 2130837718;
			
			// aapt resource value: 0x7f0200d7
			public const int mr_dialog_material_background_dark = 2130837719;
			
			// aapt resource value: 0x7f0200d8
			public const int mr_dialog_material_background_light = 2130837720;
			
			// aapt resource value: 0x7f0200d9
			public const int mr_ic_audiotrack_light = 2130837721;
			
			// aapt resource value: 0x7f0200da
			public const int mr_ic_cast_dark = 2130837722;
			
			// aapt resource value: 0x7f0200db
			public const int mr_ic_cast_light = 2130837723;
			
			// aapt resource value: 0x7f0200dc
			public const int mr_ic_close_dark = 2130837724;
			
			// aapt resource value: 0x7f0200dd
			public const int mr_ic_close_light = 2130837725;
			
			// aapt resource value: 0x7f0200de
			public const int mr_ic_media_route_connecting_mono_dark = 2130837726;
			
			// aapt resource value: 0x7f0200df
			public const int mr_ic_media_route_connecting_mono_light = 2130837727;
			
			// aapt resource value: 0x7f0200e0
			public const int mr_ic_media_route_mono_dark = 2130837728;
			
			// aapt resource value: 0x7f0200e1
			public const int mr_ic_media_route_mono_light = 2130837729;
			
			// aapt resource value: 0x7f0200e2
			public const int mr_ic_pause_dark = 2130837730;
			
			// aapt resource value: 0x7f0200e3
			public const int mr_ic_pause_light = 2130837731;
			
			// aapt resource value: 0x7f0200e4
			public const int mr_ic_play_dark = 2130837732;
			
			// aapt resource value: 0x7f0200e5
			public const int mr_ic_play_light = 2130837733;
			
			// aapt resource value: 0x7f0200e6
			public const int oat = 2130837734;
			
			// aapt resource value: 0x7f0200e7
			public const int order_button200 = 2130837735;
			
			// aapt resource value: 0x7f0200e8
			public const int places_ic_clear = 2130837736;
			
			// aapt resource value: 0x7f0200e9
			public const int places_ic_search = 2130837737;
			
			// aapt resource value: 0x7f0200ea
			public const int powered_by_google_dark = 2130837738;
			
			// aapt resource value: 0x7f0200eb
			public const int powered_by_google_light = 2130837739;
			
			// aapt resource value: 0x7f0200ec
			public const int reminder_460x240 = 2130837740;
			
			// aapt resource value: 0x7f0200ed
			public const int reminder_no_rewards_460_240 = 2130837741;
			
			// aapt resource value: 0x7f0200ee
			public const int reminder_no_rewards_white = 2130837742;
			
			// aapt resource value: 0x7f0200ef
			public const int rewards300 = 2130837743;
			
			// aapt resource value: 0x7f0200f0
			public const int rewards_add_300 = 2130837744;
			
			// aapt resource value: 0x7f0200f1
			public const int rewards_button200 = 2130837745;
			
			// aapt resource value: 0x7f0200f2
			public const int right_arrow_60x180 = 2130837746;
			
			// aapt resource value: 0x7f0200f3
			public const int takeout = 2130837747;
			
			// aapt resource value: 0x7f0200f4
			public const int toggle_button = 2130837748;
			
			// aapt resource value: 0x7f0200f5
			public const int toggle_off = 2130837749;
			
			// aapt resource value: 0x7f0200f6
			public const int toggle_on = 2130837750;
			
			// aapt resource value: 0x7f0200f7
			public const int togo_logo_66 = 2130837751;
			
			// aapt resource value: 0x7f0200f8
			public const int up_arrow_160x40 = 2130837752;
			
			// aapt resource value: 0x7f0200f9
			public const int visa120 = 2130837753;
			
			// aapt resource value: 0x7f0200fa
			public const int vpi__tab_indicator = 2130837754;
			
			// aapt resource value: 0x7f0200fb
			public const int vpi__tab_selected_focused_holo = 2130837755;
			
			// aapt resource value: 0x7f0200fc
			public const int vpi__tab_selected_holo = 2130837756;
			
			// aapt resource value: 0x7f0200fd
			public const int vpi__tab_selected_pressed_holo = 2130837757;
			
			// aapt resource value: 0x7f0200fe
			public const int vpi__tab_unselected_focused_holo = 2130837758;
			
			// aapt resource value: 0x7f0200ff
			public const int vpi__tab_unselected_holo = 2130837759;
			
			// aapt resource value: 0x7f020100
			public const int vpi__tab_unselected_pressed_holo = 2130837760;
			
			// aapt resource value: 0x7f020101
			public const int notification_template_icon_bg = 2130837761;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public class Id {
			
			// aapt resource value: 0x7f0c0067
			public const int AuthView = 2131624039;
			
			// aapt resource value: 0x7f0c0096
			public const int InputDialogCancelButton = 2131624086;
			
			// aapt resource value: 0x7f0c0093
			public const int InputDialogEditText = 2131624083;
			
			// aapt resource value: 0x7f0c0095
			public const int InputDialogSubmitButton = 2131624085;
			
			// aapt resource value: 0x7f0c00d6
			public const int OptionHostName = 2131624150;
			
			// aapt resource value: 0x7f0c00d7
			public const int OptionPort = 2131624151;
			
			// aapt resource value: 0x7f0c00d5
			public const int OptionRemoteServer = 2131624149;
			
			// aapt resource value: 0x7f0c011d
			public const int OptionsButton = 2131624221;
			
			// aapt resource value: 0x7f0c0118
			public const int ResultFullName = 2131624216;
			
			// aapt resource value: 0x7f0c011a
			public const int ResultMessage = 2131624218;
			
			// aapt resource value: 0x7f0c0119
			public const int ResultResultState = 2131624217;
			
			// aapt resource value: 0x7f0c0117
			public const int ResultRunSingleMethodTest = 2131624215;
			
			// aapt resource value: 0x7f0c011b
			public const int ResultStackTrace = 2131624219;
			
			// aapt resource value: 0x7f0c0105
			public const int ResultsFailed = 2131624197;
			
			// aapt resource value: 0x7f0c0102
			public const int ResultsId = 2131624194;
			
			// aapt resource value: 0x7f0c0106
			public const int ResultsIgnored = 2131624198;
			
			// aapt resource value: 0x7f0c0107
			public const int ResultsInconclusive = 2131624199;
			
			// aapt resource value: 0x7f0c0108
			public const int ResultsMessage = 2131624200;
			
			// aapt resource value: 0x7f0c0104
			public const int ResultsPassed = 2131624196;
			
			// aapt resource value: 0x7f0c0103
			public const int ResultsResult = 2131624195;
			
			// aapt resource value: 0x7f0c011c
			public const int RunTestsButton = 2131624220;
			
			// aapt resource value: 0x7f0c011e
			public const int TestSuiteListView = 2131624222;
			
			// aapt resource value: 0x7f0c0092
			public const int TitleTextView = 2131624082;
			
			// aapt resource value: 0x7f0c0063
			public const int accountImage = 2131624035;
			
			// aapt resource value: 0x7f0c00ad
			public const int accountImageButton = 2131624109;
			
			// aapt resource value: 0x7f0c00c8
			public const int action0 = 2131624136;
			
			// aapt resource value: 0x7f0c0050
			public const int action_bar = 2131624016;
			
			// aapt resource value: 0x7f0c0000
			public const int action_bar_activity_content = 2131623936;
			
			// aapt resource value: 0x7f0c004f
			public const int action_bar_container = 2131624015;
			
			// aapt resource value: 0x7f0c004b
			public const int action_bar_root = 2131624011;
			
			// aapt resource value: 0x7f0c0001
			public const int action_bar_spinner = 2131623937;
			
			// aapt resource value: 0x7f0c0031
			public const int action_bar_subtitle = 2131623985;
			
			// aapt resource value: 0x7f0c0030
			public const int action_bar_title = 2131623984;
			
			// aapt resource value: 0x7f0c0051
			public const int action_context_bar = 2131624017;
			
			// aapt resource value: 0x7f0c00cc
			public const int action_divider = 2131624140;
			
			// aapt resource value: 0x7f0c0002
			public const int action_menu_divider = 2131623938;
			
			// aapt resource value: 0x7f0c0003
			public const int action_menu_presenter = 2131623939;
			
			// aapt resource value: 0x7f0c004d
			public const int action_mode_bar = 2131624013;
			
			// aapt resource value: 0x7f0c004c
			public const int action_mode_bar_stub = 2131624012;
			
			// aapt resource value: 0x7f0c0032
			public const int action_mode_close_button = 2131623986;
			
			// aapt resource value: 0x7f0c0033
			public const int activity_chooser_view_content = 2131623987;
			
			// aapt resource value: 0x7f0c0086
			public const int addButton = 2131624070;
			
			// aapt resource value: 0x7f0c008e
			public const int addCardButton = 2131624078;
			
			// aapt resource value: 0x7f0c008f
			public const int addVirtualCardButton = 2131624079;
			
			// aapt resource value: 0x7f0c0090
			public const int addVirtualCardText = 2131624080;
			
			// aapt resource value: 0x7f0c000e
			public const int adjust_height = 2131623950;
			
			// aapt resource value: 0x7f0c000f
			public const int adjust_width = 2131623951;
			
			// aapt resource value: 0x7f0c00f7
			public const int agreeToTermsTextView = 2131624183;
			
			// aapt resource value: 0x7f0c003f
			public const int alertTitle = 2131623999;
			
			// aapt resource value: 0x7f0c0027
			public const int always = 2131623975;
			
			// aapt resource value: 0x7f0c0013
			public const int auto = 2131623955;
			
			// aapt resource value: 0x7f0c007c
			public const int backArrowImageButton = 2131624060;
			
			// aapt resource value: 0x7f0c0087
			public const int background = 2131624071;
			
			// aapt resource value: 0x7f0c00e1
			public const int backgroundAuth = 2131624161;
			
			// aapt resource value: 0x7f0c0110
			public const int backgroundBlack = 2131624208;
			
			// aapt resource value: 0x7f0c00a2
			public const int backgroundImage = 2131624098;
			
			// aapt resource value: 0x7f0c00a3
			public const int backgroundImageView = 2131624099;
			
			// aapt resource value: 0x7f0c005f
			public const int backgroundNonAuth = 2131624031;
			
			// aapt resource value: 0x7f0c00ab
			public const int backgroundViewImage = 2131624107;
			
			// aapt resource value: 0x7f0c009f
			public const int balanceText = 2131624095;
			
			// aapt resource value: 0x7f0c0024
			public const int beginning = 2131623972;
			
			// aapt resource value: 0x7f0c0072
			public const int birthdayLabel = 2131624050;
			
			// aapt resource value: 0x7f0c0073
			public const int birthdayTextView = 2131624051;
			
			// aapt resource value: 0x7f0c0088
			public const int blackBackgroundViewImage = 2131624072;
			
			// aapt resource value: 0x7f0c002e
			public const int bottom = 2131623982;
			
			// aapt resource value: 0x7f0c007a
			public const int btnBirthday = 2131624058;
			
			// aapt resource value: 0x7f0c0078
			public const int btnFirstName = 2131624056;
			
			// aapt resource value: 0x7f0c0079
			public const int btnLastName = 2131624057;
			
			// aapt resource value: 0x7f0c003a
			public const int buttonPanel = 2131623994;
			
			// aapt resource value: 0x7f0c0085
			public const int cancelButton = 2131624069;
			
			// aapt resource value: 0x7f0c00c9
			public const int cancel_action = 2131624137;
			
			// aapt resource value: 0x7f0c007d
			public const int cardBackgroundImage = 2131624061;
			
			// aapt resource value: 0x7f0c009d
			public const int cardImage = 2131624093;
			
			// aapt resource value: 0x7f0c007f
			public const int cardNumberText = 2131624063;
			
			// aapt resource value: 0x7f0c00e4
			public const int cardTypeNumberTextView = 2131624164;
			
			// aapt resource value: 0x7f0c0076
			public const int changePasswordButton = 2131624054;
			
			// aapt resource value: 0x7f0c0048
			public const int checkbox = 2131624008;
			
			// aapt resource value: 0x7f0c00cf
			public const int chronometer = 2131624143;
			
			// aapt resource value: 0x7f0c0028
			public const int collapseActionView = 2131623976;
			
			// aapt resource value: 0x7f0c0120
			public const int contentFrame = 2131624224;
			
			// aapt resource value: 0x7f0c0040
			public const int contentPanel = 2131624000;
			
			// aapt resource value: 0x7f0c00e3
			public const int creditCardLogoImage = 2131624163;
			
			// aapt resource value: 0x7f0c0046
			public const int custom = 2131624006;
			
			// aapt resource value: 0x7f0c0045
			public const int customPanel = 2131624005;
			
			// aapt resource value: 0x7f0c0014
			public const int dark = 2131623956;
			
			// aapt resource value: 0x7f0c00dc
			public const int dateAndTimeText = 2131624156;
			
			// aapt resource value: 0x7f0c00fe
			public const int dateOfBirthText = 2131624190;
			
			// aapt resource value: 0x7f0c004e
			public const int decor_content_parent = 2131624014;
			
			// aapt resource value: 0x7f0c0036
			public const int default_activity_button = 2131623990;
			
			// aapt resource value: 0x7f0c0018
			public const int disableHome = 2131623960;
			
			// aapt resource value: 0x7f0c0052
			public const int edit_query = 2131624018;
			
			// aapt resource value: 0x7f0c006f
			public const int emailLabel = 2131624047;
			
			// aapt resource value: 0x7f0c00f3
			public const int emailText = 2131624179;
			
			// aapt resource value: 0x7f0c0070
			public const int emailTextView = 2131624048;
			
			// aapt resource value: 0x7f0c0025
			public const int end = 2131623973;
			
			// aapt resource value: 0x7f0c00d4
			public const int end_padder = 2131624148;
			
			// aapt resource value: 0x7f0c0034
			public const int expand_activities_button = 2131623988;
			
			// aapt resource value: 0x7f0c0047
			public const int expanded_menu = 2131624007;
			
			// aapt resource value: 0x7f0c00e5
			public const int expirationDateTextView = 2131624165;
			
			// aapt resource value: 0x7f0c0068
			public const int firstNameLabel = 2131624040;
			
			// aapt resource value: 0x7f0c00fc
			public const int firstNameText = 2131624188;
			
			// aapt resource value: 0x7f0c0069
			public const int firstNameTextView = 2131624041;
			
			// aapt resource value: 0x7f0c0061
			public const int footerView = 2131624033;
			
			// aapt resource value: 0x7f0c010c
			public const int forgotPasswordButton = 2131624204;
			
			// aapt resource value: 0x7f0c0062
			public const int headerLayout = 2131624034;
			
			// aapt resource value: 0x7f0c00ef
			public const int headerView = 2131624175;
			
			// aapt resource value: 0x7f0c00e2
			public const int historyListView = 2131624162;
			
			// aapt resource value: 0x7f0c0004
			public const int home = 2131623940;
			
			// aapt resource value: 0x7f0c0019
			public const int homeAsUp = 2131623961;
			
			// aapt resource value: 0x7f0c007b
			public const int homeButton = 2131624059;
			
			// aapt resource value: 0x7f0c0009
			public const int hybrid = 2131623945;
			
			// aapt resource value: 0x7f0c0038
			public const int icon = 2131623992;
			
			// aapt resource value: 0x7f0c0010
			public const int icon_only = 2131623952;
			
			// aapt resource value: 0x7f0c0029
			public const int ifRoom = 2131623977;
			
			// aapt resource value: 0x7f0c0035
			public const int image = 2131623989;
			
			// aapt resource value: 0x7f0c00f0
			public const int imageView1 = 2131624176;
			
			// aapt resource value: 0x7f0c00d3
			public const int info = 2131624147;
			
			// aapt resource value: 0x7f0c0089
			public const int infoButton = 2131624073;
			
			// aapt resource value: 0x7f0c006c
			public const int lastNameLabel = 2131624044;
			
			// aapt resource value: 0x7f0c00fd
			public const int lastNameText = 2131624189;
			
			// aapt resource value: 0x7f0c006d
			public const int lastNameTextView = 2131624045;
			
			// aapt resource value: 0x7f0c0015
			public const int light = 2131623957;
			
			// aapt resource value: 0x7f0c00cd
			public const int line1 = 2131624141;
			
			// aapt resource value: 0x7f0c00d1
			public const int line3 = 2131624145;
			
			// aapt resource value: 0x7f0c00dd
			public const int lineBorder = 2131624157;
			
			// aapt resource value: 0x7f0c0094
			public const int linearLayout1 = 2131624084;
			
			// aapt resource value: 0x7f0c00f8
			public const int linearLayout2 = 2131624184;
			
			// aapt resource value: 0x7f0c00ff
			public const int linearLayout3 = 2131624191;
			
			// aapt resource value: 0x7f0c0016
			public const int listMode = 2131623958;
			
			// aapt resource value: 0x7f0c0037
			public const int list_item = 2131623991;
			
			// aapt resource value: 0x7f0c0112
			public const int llStoreButtons = 2131624210;
			
			// aapt resource value: 0x7f0c0091
			public const int loadButton = 2131624081;
			
			// aapt resource value: 0x7f0c0098
			public const int locationAddress = 2131624088;
			
			// aapt resource value: 0x7f0c0099
			public const int locationDistance = 2131624089;
			
			// aapt resource value: 0x7f0c009c
			public const int locationHours = 2131624092;
			
			// aapt resource value: 0x7f0c0097
			public const int locationName = 2131624087;
			
			// aapt resource value: 0x7f0c00db
			public const int locationNameText = 2131624155;
			
			// aapt resource value: 0x7f0c009b
			public const int locationPhoneNumber = 2131624091;
			
			// aapt resource value: 0x7f0c00a6
			public const int logoBackgroundBottomImage = 2131624102;
			
			// aapt resource value: 0x7f0c00a4
			public const int logoBackgroundImage = 2131624100;
			
			// aapt resource value: 0x7f0c00a5
			public const int logoImage = 2131624101;
			
			// aapt resource value: 0x7f0c009e
			public const int loyaltyAccountNumberText = 2131624094;
			
			// aapt resource value: 0x7f0c0114
			public const int mapButton = 2131624212;
			
			// aapt resource value: 0x7f0c00cb
			public const int media_actions = 2131624139;
			
			// aapt resource value: 0x7f0c0026
			public const int middle = 2131623974;
			
			// aapt resource value: 0x7f0c00ba
			public const int mr_art = 2131624122;
			
			// aapt resource value: 0x7f0c00af
			public const int mr_chooser_list = 2131624111;
			
			// aapt resource value: 0x7f0c00b2
			public const int mr_chooser_route_desc = 2131624114;
			
			// aapt resource value: 0x7f0c00b0
			public const int mr_chooser_route_icon = 2131624112;
			
			// aapt resource value: 0x7f0c00b1
			public const int mr_chooser_route_name = 2131624113;
			
			// aapt resource value: 0x7f0c00b7
			public const int mr_close = 2131624119;
			
			// aapt resource value: 0x7f0c00bd
			public const int mr_control_divider = 2131624125;
			
			// aapt resource value: 0x7f0c00c3
			public const int mr_control_play_pause = 2131624131;
			
			// aapt resource value: 0x7f0c00c6
			public const int mr_control_subtitle = 2131624134;
			
			// aapt resource value: 0x7f0c00c5
			public const int mr_control_title = 2131624133;
			
			// aapt resource value: 0x7f0c00c4
			public const int mr_control_title_container = 2131624132;
			
			// aapt resource value: 0x7f0c00b8
			public const int mr_custom_control = 2131624120;
			
			// aapt resource value: 0x7f0c00b9
			public const int mr_default_control = 2131624121;
			
			// aapt resource value: 0x7f0c00b4
			public const int mr_dialog_area = 2131624116;
			
			// aapt resource value: 0x7f0c00b3
			public const int mr_expandable_area = 2131624115;
			
			// aapt resource value: 0x7f0c00c7
			public const int mr_group_expand_collapse = 2131624135;
			
			// aapt resource value: 0x7f0c00bb
			public const int mr_media_main_control = 2131624123;
			
			// aapt resource value: 0x7f0c00b6
			public const int mr_name = 2131624118;
			
			// aapt resource value: 0x7f0c00bc
			public const int mr_playback_control = 2131624124;
			
			// aapt resource value: 0x7f0c00b5
			public const int mr_title_bar = 2131624117;
			
			// aapt resource value: 0x7f0c00be
			public const int mr_volume_control = 2131624126;
			
			// aapt resource value: 0x7f0c00bf
			public const int mr_volume_group_list = 2131624127;
			
			// aapt resource value: 0x7f0c00c1
			public const int mr_volume_item_icon = 2131624129;
			
			// aapt resource value: 0x7f0c00c2
			public const int mr_volume_slider = 2131624130;
			
			// aapt resource value: 0x7f0c001f
			public const int multiply = 2131623967;
			
			// aapt resource value: 0x7f0c00a1
			public const int myButton = 2131624097;
			
			// aapt resource value: 0x7f0c0113
			public const int nearestButton = 2131624211;
			
			// aapt resource value: 0x7f0c002a
			public const int never = 2131623978;
			
			// aapt resource value: 0x7f0c0060
			public const int nonAuthView = 2131624032;
			
			// aapt resource value: 0x7f0c000a
			public const int none = 2131623946;
			
			// aapt resource value: 0x7f0c000b
			public const int normal = 2131623947;
			
			// aapt resource value: 0x7f0c00da
			public const int orderButton = 2131624154;
			
			// aapt resource value: 0x7f0c00df
			public const int orderDetailsText = 2131624159;
			
			// aapt resource value: 0x7f0c00e0
			public const int orderHistoryImage = 2131624160;
			
			// aapt resource value: 0x7f0c00a7
			public const int orderRoundButton = 2131624103;
			
			// aapt resource value: 0x7f0c00d8
			public const int orderView = 2131624152;
			
			// aapt resource value: 0x7f0c003c
			public const int parentPanel = 2131623996;
			
			// aapt resource value: 0x7f0c00f5
			public const int passwordConfirmText = 2131624181;
			
			// aapt resource value: 0x7f0c00f4
			public const int passwordText = 2131624180;
			
			// aapt resource value: 0x7f0c0075
			public const int paymentMethodEndLine = 2131624053;
			
			// aapt resource value: 0x7f0c006a
			public const int paymentMethodLabel = 2131624042;
			
			// aapt resource value: 0x7f0c0074
			public const int paymentMethodsListView = 2131624052;
			
			// aapt resource value: 0x7f0c0082
			public const int pinText = 2131624066;
			
			// aapt resource value: 0x7f0c00e9
			public const int place_autocomplete_clear_button = 2131624169;
			
			// aapt resource value: 0x7f0c00eb
			public const int place_autocomplete_powered_by_google = 2131624171;
			
			// aapt resource value: 0x7f0c00ed
			public const int place_autocomplete_prediction_primary_text = 2131624173;
			
			// aapt resource value: 0x7f0c00ee
			public const int place_autocomplete_prediction_secondary_text = 2131624174;
			
			// aapt resource value: 0x7f0c00ec
			public const int place_autocomplete_progress = 2131624172;
			
			// aapt resource value: 0x7f0c00e7
			public const int place_autocomplete_search_button = 2131624167;
			
			// aapt resource value: 0x7f0c00e8
			public const int place_autocomplete_search_input = 2131624168;
			
			// aapt resource value: 0x7f0c00ea
			public const int place_autocomplete_separator = 2131624170;
			
			// aapt resource value: 0x7f0c00a0
			public const int pointsText = 2131624096;
			
			// aapt resource value: 0x7f0c00de
			public const int priceText = 2131624158;
			
			// aapt resource value: 0x7f0c0005
			public const int progress_circular = 2131623941;
			
			// aapt resource value: 0x7f0c0006
			public const int progress_horizontal = 2131623942;
			
			// aapt resource value: 0x7f0c004a
			public const int radio = 2131624010;
			
			// aapt resource value: 0x7f0c0066
			public const int registerButton = 2131624038;
			
			// aapt resource value: 0x7f0c008d
			public const int rewardCardsScrollView = 2131624077;
			
			// aapt resource value: 0x7f0c00aa
			public const int rewardsButton = 2131624106;
			
			// aapt resource value: 0x7f0c00ac
			public const int rewardsImageButton = 2131624108;
			
			// aapt resource value: 0x7f0c0084
			public const int rlButtons = 2131624068;
			
			// aapt resource value: 0x7f0c000c
			public const int satellite = 2131623948;
			
			// aapt resource value: 0x7f0c0020
			public const int screen = 2131623968;
			
			// aapt resource value: 0x7f0c0044
			public const int scrollIndicatorDown = 2131624004;
			
			// aapt resource value: 0x7f0c0041
			public const int scrollIndicatorUp = 2131624001;
			
			// aapt resource value: 0x7f0c0042
			public const int scrollView = 2131624002;
			
			// aapt resource value: 0x7f0c0054
			public const int search_badge = 2131624020;
			
			// aapt resource value: 0x7f0c0053
			public const int search_bar = 2131624019;
			
			// aapt resource value: 0x7f0c0055
			public const int search_button = 2131624021;
			
			// aapt resource value: 0x7f0c005a
			public const int search_close_btn = 2131624026;
			
			// aapt resource value: 0x7f0c0056
			public const int search_edit_frame = 2131624022;
			
			// aapt resource value: 0x7f0c005c
			public const int search_go_btn = 2131624028;
			
			// aapt resource value: 0x7f0c0057
			public const int search_mag_icon = 2131624023;
			
			// aapt resource value: 0x7f0c0058
			public const int search_plate = 2131624024;
			
			// aapt resource value: 0x7f0c0059
			public const int search_src_text = 2131624025;
			
			// aapt resource value: 0x7f0c005d
			public const int search_voice_btn = 2131624029;
			
			// aapt resource value: 0x7f0c005e
			public const int select_dialog_listview = 2131624030;
			
			// aapt resource value: 0x7f0c0049
			public const int shortcut = 2131624009;
			
			// aapt resource value: 0x7f0c001a
			public const int showCustom = 2131623962;
			
			// aapt resource value: 0x7f0c001b
			public const int showHome = 2131623963;
			
			// aapt resource value: 0x7f0c001c
			public const int showTitle = 2131623964;
			
			// aapt resource value: 0x7f0c0065
			public const int signInButton = 2131624037;
			
			// aapt resource value: 0x7f0c008b
			public const int signInCardImage = 2131624075;
			
			// aapt resource value: 0x7f0c0064
			public const int signInLabel = 2131624036;
			
			// aapt resource value: 0x7f0c0077
			public const int signOutButton = 2131624055;
			
			// aapt resource value: 0x7f0c0101
			public const int signUpButton = 2131624193;
			
			// aapt resource value: 0x7f0c003b
			public const int spacer = 2131623995;
			
			// aapt resource value: 0x7f0c0007
			public const int split_action_bar = 2131623943;
			
			// aapt resource value: 0x7f0c0021
			public const int src_atop = 2131623969;
			
			// aapt resource value: 0x7f0c0022
			public const int src_in = 2131623970;
			
			// aapt resource value: 0x7f0c0023
			public const int src_over = 2131623971;
			
			// aapt resource value: 0x7f0c0011
			public const int standard = 2131623953;
			
			// aapt resource value: 0x7f0c00ca
			public const int status_bar_latest_event_content = 2131624138;
			
			// aapt resource value: 0x7f0c00f9
			public const int stepOneCancelButton = 2131624185;
			
			// aapt resource value: 0x7f0c00f2
			public const int stepOneLayout = 2131624178;
			
			// aapt resource value: 0x7f0c00fa
			public const int stepOneNextButton = 2131624186;
			
			// aapt resource value: 0x7f0c0100
			public const int stepTwoCancelButton = 2131624192;
			
			// aapt resource value: 0x7f0c00fb
			public const int stepTwoLayout = 2131624187;
			
			// aapt resource value: 0x7f0c0115
			public const int storeListView = 2131624213;
			
			// aapt resource value: 0x7f0c0116
			public const int storeMapView = 2131624214;
			
			// aapt resource value: 0x7f0c00a8
			public const int storeNameButton = 2131624104;
			
			// aapt resource value: 0x7f0c00ae
			public const int storesImageButton = 2131624110;
			
			// aapt resource value: 0x7f0c0111
			public const int storesTitleLabel = 2131624209;
			
			// aapt resource value: 0x7f0c005b
			public const int submit_area = 2131624027;
			
			// aapt resource value: 0x7f0c0017
			public const int tabMode = 2131623959;
			
			// aapt resource value: 0x7f0c00f6
			public const int termsToggle = 2131624182;
			
			// aapt resource value: 0x7f0c000d
			public const int terrain = 2131623949;
			
			// aapt resource value: 0x7f0c00d2
			public const int text = 2131624146;
			
			// aapt resource value: 0x7f0c00d0
			public const int text2 = 2131624144;
			
			// aapt resource value: 0x7f0c0043
			public const int textSpacerNoButtons = 2131624003;
			
			// aapt resource value: 0x7f0c00f1
			public const int textView1 = 2131624177;
			
			// aapt resource value: 0x7f0c00ce
			public const int time = 2131624142;
			
			// aapt resource value: 0x7f0c0039
			public const int title = 2131623993;
			
			// aapt resource value: 0x7f0c008a
			public const int titleLabel = 2131624074;
			
			// aapt resource value: 0x7f0c003e
			public const int title_template = 2131623998;
			
			// aapt resource value: 0x7f0c008c
			public const int titles = 2131624076;
			
			// aapt resource value: 0x7f0c0109
			public const int togoLogoImage = 2131624201;
			
			// aapt resource value: 0x7f0c002f
			public const int top = 2131623983;
			
			// aapt resource value: 0x7f0c003d
			public const int topPanel = 2131623997;
			
			// aapt resource value: 0x7f0c002c
			public const int triangle = 2131623980;
			
			// aapt resource value: 0x7f0c011f
			public const int tutorialOverlayImage = 2131624223;
			
			// aapt resource value: 0x7f0c007e
			public const int tvBgBorder1 = 2131624062;
			
			// aapt resource value: 0x7f0c0081
			public const int tvBgBorder2 = 2131624065;
			
			// aapt resource value: 0x7f0c0080
			public const int tvBgBox1 = 2131624064;
			
			// aapt resource value: 0x7f0c0083
			public const int tvBgBox2 = 2131624067;
			
			// aapt resource value: 0x7f0c010e
			public const int tvBgBox3 = 2131624206;
			
			// aapt resource value: 0x7f0c010a
			public const int tvBox1 = 2131624202;
			
			// aapt resource value: 0x7f0c010b
			public const int tvBox2 = 2131624203;
			
			// aapt resource value: 0x7f0c010f
			public const int tvBox3 = 2131624207;
			
			// aapt resource value: 0x7f0c00e6
			public const int tvDivider = 2131624166;
			
			// aapt resource value: 0x7f0c009a
			public const int tvDividingLine = 2131624090;
			
			// aapt resource value: 0x7f0c006b
			public const int tvLine1 = 2131624043;
			
			// aapt resource value: 0x7f0c006e
			public const int tvLine2 = 2131624046;
			
			// aapt resource value: 0x7f0c0071
			public const int tvLine3 = 2131624049;
			
			// aapt resource value: 0x7f0c00a9
			public const int tvTakesUpSpace = 2131624105;
			
			// aapt resource value: 0x7f0c002d
			public const int underline = 2131623981;
			
			// aapt resource value: 0x7f0c0008
			public const int up = 2131623944;
			
			// aapt resource value: 0x7f0c001d
			public const int useLogo = 2131623965;
			
			// aapt resource value: 0x7f0c00c0
			public const int volume_item_container = 2131624128;
			
			// aapt resource value: 0x7f0c00d9
			public const int webView1 = 2131624153;
			
			// aapt resource value: 0x7f0c010d
			public const int whiteBg = 2131624205;
			
			// aapt resource value: 0x7f0c0012
			public const int wide = 2131623954;
			
			// aapt resource value: 0x7f0c002b
			public const int withText = 2131623979;
			
			// aapt resource value: 0x7f0c001e
			public const int wrap_content = 2131623966;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Integer {
			
			// aapt resource value: 0x7f0a0000
			public const int google_play_services_version = 2131427328;
			
			// aapt resource value: 0x7f0a0001
			public const int mr_controller_volume_group_list_animation_duration_ms = 2131427329;
			
			// aapt resource value: 0x7f0a0002
			public const int mr_controller_volume_group_list_fade_in_duration_ms = 2131427330;
			
			// aapt resource value: 0x7f0a0003
			public const int mr_controller_volume_group_list_fade_out_duration_ms = 2131427331;
			
			// aapt resource value: 0x7f0a0004
			public const int abc_max_action_buttons = 2131427332;
			
			// aapt resource value: 0x7f0a0005
			public const int abc_config_activityDefaultDur = 2131427333;
			
			// aapt resource value: 0x7f0a0006
			public const int abc_config_activityShortDur = 2131427334;
			
			// aapt resource value: 0x7f0a0007
			public const int cancel_button_image_alpha = 2131427335;
			
			// aapt resource value: 0x7f0a0008
			public const int status_bar_notification_info_maxnum = 2131427336;
			
			// aapt resource value: 0x7f0a0009
			public const int default_circle_indicator_orientation = 2131427337;
			
			// aapt resource value: 0x7f0a000a
			public const int default_title_indicator_footer_indicator_style = 2131427338;
			
			// aapt resource value: 0x7f0a000b
			public const int default_title_indicator_line_position = 2131427339;
			
			// aapt resource value: 0x7f0a000c
			public const int default_underline_indicator_fade_delay = 2131427340;
			
			// aapt resource value: 0x7f0a000d
			public const int default_underline_indicator_fade_length = 2131427341;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public class Interpolator {
			
			// aapt resource value: 0x7f050000
			public const int mr_fast_out_slow_in = 2131165184;
			
			// aapt resource value: 0x7f050001
			public const int mr_linear_out_slow_in = 2131165185;
			
			static Interpolator() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Interpolator() {
			}
		}
	}
}
#pragma warning restore 1591
