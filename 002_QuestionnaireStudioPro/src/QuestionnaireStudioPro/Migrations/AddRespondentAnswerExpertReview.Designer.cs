using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace QuestionnaireStudioPro.Migrations
{
    public partial class AddRespondentAnswerExpertReview : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation(StringTable.bcoh(572054), StringTable.bcoh(566817))
                .HasAnnotation(StringTable.bcoh(566792), NpgsqlValueGenerationStrategy.SerialColumn)
                .HasAnnotation(StringTable.bcoh(567023), StringTable.bcoh(568477))
                .HasAnnotation(StringTable.bcoh(569310), 63);

            modelBuilder.Entity(StringTable.bcoh(569227), b =>
                {
                    b.Property<int>(StringTable.bcoh(534588))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(535448))
                        .HasAnnotation(StringTable.bcoh(535440), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<bool>(StringTable.bcoh(535117))
                        .HasColumnType(StringTable.bcoh(546094));

                    b.Property<bool>(StringTable.bcoh(546253))
                        .HasColumnType(StringTable.bcoh(546094));

                    b.Property<bool>(StringTable.bcoh(545972))
                        .HasColumnType(StringTable.bcoh(546094));

                    b.Property<Guid>(StringTable.bcoh(546703))
                        .HasColumnType(StringTable.bcoh(546712));

                    b.Property<string>(StringTable.bcoh(546717))
                        .HasColumnType(StringTable.bcoh(546408));

                    b.Property<Guid>(StringTable.bcoh(545194))
                        .HasColumnType(StringTable.bcoh(546712));

                    b.Property<Guid>(StringTable.bcoh(548333))
                        .HasColumnType(StringTable.bcoh(546712));

                    b.HasKey(StringTable.bcoh(534588));

                    b.ToTable(StringTable.bcoh(548814));
                });

            modelBuilder.Entity(StringTable.bcoh(568944), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(548486))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(548508));

                    b.Property<bool>(StringTable.bcoh(547008))
                        .HasColumnType(StringTable.bcoh(547544));

                    b.Property<string>(StringTable.bcoh(542353))
                        .HasColumnType(StringTable.bcoh(541033));

                    b.Property<int>(StringTable.bcoh(541038))
                        .HasColumnType(StringTable.bcoh(541055));

                    b.Property<string>(StringTable.bcoh(540985))
                        .HasColumnType(StringTable.bcoh(541033));

                    b.Property<Guid>(StringTable.bcoh(543762))
                        .HasColumnType(StringTable.bcoh(548508));

                    b.Property<string>(StringTable.bcoh(543215))
                        .HasColumnType(StringTable.bcoh(541033));

                    b.Property<string>(StringTable.bcoh(543217))
                        .HasColumnType(StringTable.bcoh(541033));

                    b.Property<string>(StringTable.bcoh(542850))
                        .HasColumnType(StringTable.bcoh(541033));

                    b.Property<string>(StringTable.bcoh(543645))
                        .HasColumnType(StringTable.bcoh(541033));

                    b.Property<int>(StringTable.bcoh(554457))
                        .HasColumnType(StringTable.bcoh(541055));

                    b.HasKey(StringTable.bcoh(548486));

                    b.HasIndex(StringTable.bcoh(543762));

                    b.ToTable(StringTable.bcoh(554859));
                });

            modelBuilder.Entity(StringTable.bcoh(567744), b =>
                {
                    b.Property<int>(StringTable.bcoh(554871))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(554846))
                        .HasAnnotation(StringTable.bcoh(554496), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<Guid>(StringTable.bcoh(554735))
                        .HasColumnType(StringTable.bcoh(554693));

                    b.Property<string>(StringTable.bcoh(553102))
                        .HasColumnType(StringTable.bcoh(553834));

                    b.Property<string>(StringTable.bcoh(553800))
                        .HasColumnType(StringTable.bcoh(553834));

                    b.HasKey(StringTable.bcoh(554871));

                    b.HasIndex(StringTable.bcoh(554735));

                    b.ToTable(StringTable.bcoh(553805));
                });

            modelBuilder.Entity(StringTable.bcoh(578341), b =>
                {
                    b.Property<string>(StringTable.bcoh(553480))
                        .HasColumnType(StringTable.bcoh(553489));

                    b.Property<string>(StringTable.bcoh(556035))
                        .HasColumnType(StringTable.bcoh(553489));

                    b.HasKey(StringTable.bcoh(553480));

                    b.ToTable(StringTable.bcoh(556264));
                });

            modelBuilder.Entity(StringTable.bcoh(578242), b =>
                {
                    b.Property<string>(StringTable.bcoh(556192))
                        .HasColumnType(StringTable.bcoh(556173));

                    b.Property<int>(StringTable.bcoh(556945))
                        .HasColumnType(StringTable.bcoh(555113));

                    b.Property<string>(StringTable.bcoh(556023))
                        .HasColumnType(StringTable.bcoh(556173));

                    b.Property<int?>(StringTable.bcoh(555969))
                        .HasColumnType(StringTable.bcoh(555113));

                    b.Property<string>(StringTable.bcoh(555678))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.bcoh(556173));

                    b.Property<int?>(StringTable.bcoh(550255))
                        .HasColumnType(StringTable.bcoh(555113));

                    b.Property<DateTime>(StringTable.bcoh(550050))
                        .HasColumnType(StringTable.bcoh(550500));

                    b.Property<DateTime>(StringTable.bcoh(550464))
                        .HasColumnType(StringTable.bcoh(550500));

                    b.Property<string>(StringTable.bcoh(550491))
                        .HasColumnType(StringTable.bcoh(556173));

                    b.Property<string>(StringTable.bcoh(550425))
                        .HasColumnType(StringTable.bcoh(548911))
                        .HasMaxLength(256);

                    b.Property<bool>(StringTable.bcoh(552955))
                        .HasColumnType(StringTable.bcoh(626692));

                    b.Property<string>(StringTable.bcoh(626853))
                        .HasColumnType(StringTable.bcoh(556173));

                    b.Property<string>(StringTable.bcoh(626878))
                        .HasColumnType(StringTable.bcoh(556173));

                    b.Property<string>(StringTable.bcoh(629875))
                        .HasColumnType(StringTable.bcoh(556173));

                    b.Property<string>(StringTable.bcoh(629825))
                        .HasColumnType(StringTable.bcoh(556173));

                    b.Property<string>(StringTable.bcoh(629840))
                        .HasColumnType(StringTable.bcoh(556173));

                    b.Property<string>(StringTable.bcoh(630705))
                        .HasColumnType(StringTable.bcoh(556173));

                    b.Property<bool>(StringTable.bcoh(630668))
                        .HasColumnType(StringTable.bcoh(626692));

                    b.Property<bool>(StringTable.bcoh(629719))
                        .HasColumnType(StringTable.bcoh(626692));

                    b.Property<string>(StringTable.bcoh(629665))
                        .HasColumnType(StringTable.bcoh(556173));

                    b.Property<string>(StringTable.bcoh(624429))
                        .HasColumnType(StringTable.bcoh(556173));

                    b.Property<string>(StringTable.bcoh(624576))
                        .HasColumnType(StringTable.bcoh(556173));

                    b.Property<bool>(StringTable.bcoh(624193))
                        .HasColumnType(StringTable.bcoh(626692));

                    b.Property<DateTimeOffset?>(StringTable.bcoh(622665))
                        .HasColumnType(StringTable.bcoh(622636));

                    b.Property<string>(StringTable.bcoh(622819))
                        .HasColumnType(StringTable.bcoh(548911))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(622838))
                        .HasColumnType(StringTable.bcoh(548911))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(622812))
                        .HasColumnType(StringTable.bcoh(556173));

                    b.Property<string>(StringTable.bcoh(625886))
                        .HasColumnType(StringTable.bcoh(556173));

                    b.Property<bool>(StringTable.bcoh(625827))
                        .HasColumnType(StringTable.bcoh(626692));

                    b.Property<string>(StringTable.bcoh(626451))
                        .HasColumnType(StringTable.bcoh(556173));

                    b.Property<string>(StringTable.bcoh(626658))
                        .HasColumnType(StringTable.bcoh(556173));

                    b.Property<string>(StringTable.bcoh(625150))
                        .HasColumnType(StringTable.bcoh(556173));

                    b.Property<int?>(StringTable.bcoh(625083))
                        .HasColumnType(StringTable.bcoh(555113));

                    b.Property<string>(StringTable.bcoh(636421))
                        .HasColumnType(StringTable.bcoh(556173));

                    b.Property<string>(StringTable.bcoh(634890))
                        .HasColumnType(StringTable.bcoh(556173));

                    b.Property<string>(StringTable.bcoh(635078))
                        .HasColumnType(StringTable.bcoh(556173));

                    b.Property<string>(StringTable.bcoh(637237))
                        .HasColumnType(StringTable.bcoh(556173));

                    b.Property<string>(StringTable.bcoh(637795))
                        .HasColumnType(StringTable.bcoh(556173));

                    b.Property<string>(StringTable.bcoh(637822))
                        .HasColumnType(StringTable.bcoh(556173));

                    b.Property<string>(StringTable.bcoh(637760))
                        .HasColumnType(StringTable.bcoh(556173));

                    b.Property<bool>(StringTable.bcoh(637705))
                        .HasColumnType(StringTable.bcoh(626692));

                    b.Property<string>(StringTable.bcoh(632166))
                        .HasColumnType(StringTable.bcoh(556173));

                    b.Property<string>(StringTable.bcoh(632157))
                        .HasColumnType(StringTable.bcoh(548911))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(632071))
                        .HasColumnType(StringTable.bcoh(556173));

                    b.Property<string>(StringTable.bcoh(632302))
                        .HasColumnType(StringTable.bcoh(556173));

                    b.HasKey(StringTable.bcoh(556192));

                    b.HasIndex(StringTable.bcoh(555969));

                    b.HasIndex(StringTable.bcoh(550255));

                    b.HasIndex(StringTable.bcoh(622819))
                        .HasName(StringTable.bcoh(632347));

                    b.HasIndex(StringTable.bcoh(622838))
                        .IsUnique()
                        .HasName(StringTable.bcoh(632545));

                    b.HasIndex(StringTable.bcoh(625083));

                    b.ToTable(StringTable.bcoh(632489));
                });

            modelBuilder.Entity(StringTable.bcoh(580683), b =>
                {
                    b.Property<int>(StringTable.bcoh(630803))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(630979))
                        .HasAnnotation(StringTable.bcoh(631403), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(634664))
                        .HasColumnType(StringTable.bcoh(634868));

                    b.Property<string>(StringTable.bcoh(634400))
                        .HasColumnType(StringTable.bcoh(634868));

                    b.Property<bool>(StringTable.bcoh(634377))
                        .HasColumnType(StringTable.bcoh(633653));

                    b.Property<string>(StringTable.bcoh(644951))
                        .HasColumnType(StringTable.bcoh(634868));

                    b.Property<bool>(StringTable.bcoh(643539))
                        .HasColumnType(StringTable.bcoh(633653));

                    b.HasKey(StringTable.bcoh(630803));

                    b.ToTable(StringTable.bcoh(643490));
                });

            modelBuilder.Entity(StringTable.bcoh(581273), b =>
                {
                    b.Property<int>(StringTable.bcoh(643511))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(646485))
                        .HasAnnotation(StringTable.bcoh(646679), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<bool>(StringTable.bcoh(645349))
                        .HasColumnType(StringTable.bcoh(645375));

                    b.Property<string>(StringTable.bcoh(645367))
                        .HasColumnType(StringTable.bcoh(640031));

                    b.Property<int>(StringTable.bcoh(640253))
                        .HasColumnType(StringTable.bcoh(646485));

                    b.HasKey(StringTable.bcoh(643511));

                    b.HasIndex(StringTable.bcoh(640253));

                    b.ToTable(StringTable.bcoh(640973));
                });

            modelBuilder.Entity(StringTable.bcoh(579905), b =>
                {
                    b.Property<int>(StringTable.bcoh(640549))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(640519))
                        .HasAnnotation(StringTable.bcoh(640746), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<bool>(StringTable.bcoh(640713))
                        .HasColumnType(StringTable.bcoh(640710));

                    b.Property<string>(StringTable.bcoh(640681))
                        .HasColumnType(StringTable.bcoh(640686));

                    b.HasKey(StringTable.bcoh(640549));

                    b.ToTable(StringTable.bcoh(640678));
                });

            modelBuilder.Entity(StringTable.bcoh(579808), b =>
                {
                    b.Property<int>(StringTable.bcoh(643015))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(643026))
                        .HasAnnotation(StringTable.bcoh(642986), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(641846))
                        .HasColumnType(StringTable.bcoh(643026));

                    b.Property<string>(StringTable.bcoh(641805))
                        .HasColumnType(StringTable.bcoh(653009));

                    b.Property<string>(StringTable.bcoh(651660))
                        .HasColumnType(StringTable.bcoh(653009));

                    b.Property<DateTime>(StringTable.bcoh(651671))
                        .HasColumnType(StringTable.bcoh(652156));

                    b.Property<string>(StringTable.bcoh(654702))
                        .HasColumnType(StringTable.bcoh(653009));

                    b.Property<bool>(StringTable.bcoh(654714))
                        .HasColumnType(StringTable.bcoh(654707));

                    b.Property<bool>(StringTable.bcoh(654345))
                        .HasColumnType(StringTable.bcoh(654707));

                    b.Property<bool>(StringTable.bcoh(654901))
                        .HasColumnType(StringTable.bcoh(654707));

                    b.Property<string>(StringTable.bcoh(655033))
                        .HasColumnType(StringTable.bcoh(653009));

                    b.Property<int>(StringTable.bcoh(654981))
                        .HasColumnType(StringTable.bcoh(643026));

                    b.Property<string>(StringTable.bcoh(648627))
                        .HasColumnType(StringTable.bcoh(653009));

                    b.Property<DateTime>(StringTable.bcoh(647575))
                        .HasColumnType(StringTable.bcoh(652156));

                    b.Property<string>(StringTable.bcoh(651105))
                        .HasColumnType(StringTable.bcoh(653009));

                    b.Property<string>(StringTable.bcoh(651085))
                        .HasColumnType(StringTable.bcoh(653009));

                    b.Property<int>(StringTable.bcoh(649434))
                        .HasColumnType(StringTable.bcoh(643026));

                    b.Property<string>(StringTable.bcoh(649426))
                        .HasColumnType(StringTable.bcoh(653009));

                    b.Property<string>(StringTable.bcoh(649384))
                        .HasColumnType(StringTable.bcoh(653009));

                    b.Property<string>(StringTable.bcoh(650117))
                        .HasColumnType(StringTable.bcoh(653009));

                    b.HasKey(StringTable.bcoh(643015));

                    b.ToTable(StringTable.bcoh(595411));
                });

            modelBuilder.Entity(StringTable.bcoh(580607), b =>
                {
                    b.Property<int>(StringTable.bcoh(595120))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(594222))
                        .HasAnnotation(StringTable.bcoh(594191), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(597938))
                        .HasColumnType(StringTable.bcoh(594222));

                    b.Property<int>(StringTable.bcoh(597900))
                        .HasColumnType(StringTable.bcoh(594222));

                    b.Property<string>(StringTable.bcoh(597905))
                        .HasColumnType(StringTable.bcoh(597613));

                    b.Property<bool>(StringTable.bcoh(596592))
                        .HasColumnType(StringTable.bcoh(591275));

                    b.Property<int>(StringTable.bcoh(591284))
                        .HasColumnType(StringTable.bcoh(594222));

                    b.Property<string>(StringTable.bcoh(591641))
                        .HasColumnType(StringTable.bcoh(597613));

                    b.HasKey(StringTable.bcoh(595120));

                    b.HasIndex(StringTable.bcoh(591284));

                    b.ToTable(StringTable.bcoh(591790));
                });

            modelBuilder.Entity(StringTable.bcoh(580538), b =>
                {
                    b.Property<int>(StringTable.bcoh(590434))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(590451))
                        .HasAnnotation(StringTable.bcoh(590411), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(590381))
                        .HasColumnType(StringTable.bcoh(591910));

                    b.Property<string>(StringTable.bcoh(591931))
                        .HasColumnType(StringTable.bcoh(591910));

                    b.Property<int>(StringTable.bcoh(592472))
                        .HasColumnType(StringTable.bcoh(590451));

                    b.Property<int>(StringTable.bcoh(602531))
                        .HasColumnType(StringTable.bcoh(590451));

                    b.HasKey(StringTable.bcoh(590434));

                    b.ToTable(StringTable.bcoh(602222));
                });

            modelBuilder.Entity(StringTable.bcoh(580206), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(602151))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(605863));

                    b.Property<Guid>(StringTable.bcoh(599408))
                        .HasColumnType(StringTable.bcoh(605863));

                    b.Property<int>(StringTable.bcoh(599389))
                        .HasColumnType(StringTable.bcoh(599182));

                    b.Property<string>(StringTable.bcoh(599817))
                        .HasColumnType(StringTable.bcoh(599811));

                    b.HasKey(StringTable.bcoh(602151));

                    b.HasIndex(StringTable.bcoh(599408));

                    b.ToTable(StringTable.bcoh(599835));
                });

            modelBuilder.Entity(StringTable.bcoh(575016), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(599674))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(599585));

                    b.Property<string>(StringTable.bcoh(598796))
                        .HasColumnType(StringTable.bcoh(612178));

                    b.Property<string>(StringTable.bcoh(612345))
                        .HasColumnType(StringTable.bcoh(612178));

                    b.Property<string>(StringTable.bcoh(610345))
                        .HasColumnType(StringTable.bcoh(612178));

                    b.Property<string>(StringTable.bcoh(613853))
                        .HasColumnType(StringTable.bcoh(612178));

                    b.Property<int>(StringTable.bcoh(613822))
                        .HasColumnType(StringTable.bcoh(613776));

                    b.Property<Guid>(StringTable.bcoh(613480))
                        .HasColumnType(StringTable.bcoh(599585));

                    b.Property<string>(StringTable.bcoh(613497))
                        .HasColumnType(StringTable.bcoh(612178));

                    b.Property<string>(StringTable.bcoh(613410))
                        .HasColumnType(StringTable.bcoh(612178));

                    b.HasKey(StringTable.bcoh(599674));

                    b.HasIndex(StringTable.bcoh(613480));

                    b.ToTable(StringTable.bcoh(613439));
                });

            modelBuilder.Entity(StringTable.bcoh(573896), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(613956))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(613928));

                    b.Property<DateTime>(StringTable.bcoh(612508))
                        .HasColumnType(StringTable.bcoh(613225));

                    b.Property<string>(StringTable.bcoh(613194))
                        .HasColumnType(StringTable.bcoh(607435));

                    b.Property<Guid>(StringTable.bcoh(607428))
                        .HasColumnType(StringTable.bcoh(613928));

                    b.Property<string>(StringTable.bcoh(607401))
                        .HasColumnType(StringTable.bcoh(607435));

                    b.Property<Guid>(StringTable.bcoh(608165))
                        .HasColumnType(StringTable.bcoh(613928));

                    b.Property<Guid>(StringTable.bcoh(606478))
                        .HasColumnType(StringTable.bcoh(613928));

                    b.Property<DateTime>(StringTable.bcoh(606952))
                        .HasColumnType(StringTable.bcoh(613225));

                    b.Property<Guid>(StringTable.bcoh(610039))
                        .HasColumnType(StringTable.bcoh(613928));

                    b.HasKey(StringTable.bcoh(613956));

                    b.ToTable(StringTable.bcoh(608670));
                });

            modelBuilder.Entity(StringTable.bcoh(573879), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(609250))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(619861));

                    b.Property<byte[]>(StringTable.bcoh(619633))
                        .HasColumnType(StringTable.bcoh(619775));

                    b.Property<bool>(StringTable.bcoh(619765))
                        .HasColumnType(StringTable.bcoh(618701));

                    b.Property<DateTime>(StringTable.bcoh(618693))
                        .HasColumnType(StringTable.bcoh(618676));

                    b.Property<string>(StringTable.bcoh(619104))
                        .HasColumnType(StringTable.bcoh(619143));

                    b.Property<string>(StringTable.bcoh(622130))
                        .HasColumnType(StringTable.bcoh(619143));

                    b.Property<DateTime>(StringTable.bcoh(622330))
                        .HasColumnType(StringTable.bcoh(618676));

                    b.Property<DateTime>(StringTable.bcoh(622287))
                        .HasColumnType(StringTable.bcoh(618676));

                    b.Property<string>(StringTable.bcoh(622251))
                        .HasColumnType(StringTable.bcoh(619143));

                    b.HasKey(StringTable.bcoh(609250));

                    b.ToTable(StringTable.bcoh(622245));
                });

            modelBuilder.Entity(StringTable.bcoh(573587), b =>
                {
                    b.Property<long>(StringTable.bcoh(622216))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(621001))
                        .HasAnnotation(StringTable.bcoh(620991), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(621195))
                        .HasColumnType(StringTable.bcoh(615506));

                    b.Property<string>(StringTable.bcoh(616246))
                        .HasColumnType(StringTable.bcoh(614941));

                    b.Property<bool>(StringTable.bcoh(617867))
                        .HasColumnType(StringTable.bcoh(617581));

                    b.Property<DateTime>(StringTable.bcoh(617048))
                        .HasColumnType(StringTable.bcoh(617205));

                    b.Property<string>(StringTable.bcoh(617129))
                        .HasColumnType(StringTable.bcoh(614941));

                    b.Property<string>(StringTable.bcoh(693380))
                        .HasColumnType(StringTable.bcoh(614941));

                    b.Property<string>(StringTable.bcoh(694120))
                        .HasColumnType(StringTable.bcoh(614941));

                    b.Property<string>(StringTable.bcoh(693795))
                        .HasColumnType(StringTable.bcoh(614941));

                    b.HasKey(StringTable.bcoh(622216));

                    b.ToTable(StringTable.bcoh(693774));
                });

            modelBuilder.Entity(StringTable.bcoh(576788), b =>
                {
                    b.Property<int>(StringTable.bcoh(692373))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(693087))
                        .HasAnnotation(StringTable.bcoh(693030), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(692997))
                        .HasColumnType(StringTable.bcoh(695597));

                    b.Property<DateTime>(StringTable.bcoh(695606))
                        .HasColumnType(StringTable.bcoh(695499));

                    b.Property<string>(StringTable.bcoh(694601))
                        .HasColumnType(StringTable.bcoh(695597));

                    b.Property<string>(StringTable.bcoh(694814))
                        .HasColumnType(StringTable.bcoh(695597));

                    b.HasKey(StringTable.bcoh(692373));

                    b.ToTable(StringTable.bcoh(688163));
                });

            modelBuilder.Entity(StringTable.bcoh(577447), b =>
                {
                    b.Property<int>(StringTable.bcoh(689044))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(691312))
                        .HasAnnotation(StringTable.bcoh(691354), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(691904))
                        .HasColumnType(StringTable.bcoh(690578));

                    b.Property<string>(StringTable.bcoh(691118))
                        .HasColumnType(StringTable.bcoh(690578));

                    b.Property<DateTime>(StringTable.bcoh(691125))
                        .HasColumnType(StringTable.bcoh(700921));

                    b.Property<string>(StringTable.bcoh(700851))
                        .HasColumnType(StringTable.bcoh(690578));

                    b.Property<bool>(StringTable.bcoh(700961))
                        .HasColumnType(StringTable.bcoh(701168));

                    b.Property<bool>(StringTable.bcoh(701142))
                        .HasColumnType(StringTable.bcoh(701168));

                    b.Property<string>(StringTable.bcoh(703689))
                        .HasColumnType(StringTable.bcoh(690578));

                    b.Property<string>(StringTable.bcoh(704263))
                        .HasColumnType(StringTable.bcoh(690578));

                    b.Property<DateTime>(StringTable.bcoh(702968))
                        .HasColumnType(StringTable.bcoh(700921));

                    b.Property<DateTime>(StringTable.bcoh(697700))
                        .HasColumnType(StringTable.bcoh(700921));

                    b.Property<string>(StringTable.bcoh(699522))
                        .HasColumnType(StringTable.bcoh(690578));

                    b.Property<int>(StringTable.bcoh(699549))
                        .HasColumnType(StringTable.bcoh(691312));

                    b.HasKey(StringTable.bcoh(689044));

                    b.ToTable(StringTable.bcoh(700271));
                });

            modelBuilder.Entity(StringTable.bcoh(576236), b =>
                {
                    b.Property<int>(StringTable.bcoh(698744))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(698743))
                        .HasAnnotation(StringTable.bcoh(699054), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(709893))
                        .HasColumnType(StringTable.bcoh(708969));

                    b.HasKey(StringTable.bcoh(698744));

                    b.ToTable(StringTable.bcoh(708950));
                });

            modelBuilder.Entity(StringTable.bcoh(587469), b =>
                {
                    b.Property<int>(StringTable.bcoh(709488))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(709413))
                        .HasAnnotation(StringTable.bcoh(709376), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(709598))
                        .HasColumnType(StringTable.bcoh(709551));

                    b.Property<string>(StringTable.bcoh(709540))
                        .HasColumnType(StringTable.bcoh(709551));

                    b.Property<int>(StringTable.bcoh(709553))
                        .HasColumnType(StringTable.bcoh(709413));

                    b.Property<int>(StringTable.bcoh(709512))
                        .HasColumnType(StringTable.bcoh(709413));

                    b.HasKey(StringTable.bcoh(709488));

                    b.HasIndex(StringTable.bcoh(709553));

                    b.ToTable(StringTable.bcoh(712015));
                });

            modelBuilder.Entity(StringTable.bcoh(585742), b =>
                {
                    b.Property<int>(StringTable.bcoh(711809))
                        .HasColumnType(StringTable.bcoh(712404));

                    b.Property<int>(StringTable.bcoh(712364))
                        .HasColumnType(StringTable.bcoh(712404));

                    b.HasKey(StringTable.bcoh(711809), StringTable.bcoh(712364));

                    b.HasIndex(StringTable.bcoh(712364));

                    b.ToTable(StringTable.bcoh(706388));
                });

            modelBuilder.Entity(StringTable.bcoh(585950), b =>
                {
                    b.Property<int>(StringTable.bcoh(706265))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(706260))
                        .HasAnnotation(StringTable.bcoh(705507), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(705488))
                        .HasColumnType(StringTable.bcoh(705454));

                    b.Property<int>(StringTable.bcoh(707032))
                        .HasColumnType(StringTable.bcoh(706260));

                    b.Property<int>(StringTable.bcoh(707290))
                        .HasColumnType(StringTable.bcoh(706260));

                    b.HasKey(StringTable.bcoh(706265));

                    b.HasIndex(StringTable.bcoh(707032));

                    b.ToTable(StringTable.bcoh(718258));
                });

            modelBuilder.Entity(StringTable.bcoh(589194), b =>
                {
                    b.Property<int>(StringTable.bcoh(718233))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(717341))
                        .HasAnnotation(StringTable.bcoh(719965), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(720653))
                        .HasColumnType(StringTable.bcoh(717341));

                    b.Property<string>(StringTable.bcoh(720644))
                        .HasColumnType(StringTable.bcoh(719679));

                    b.HasKey(StringTable.bcoh(718233));

                    b.HasIndex(StringTable.bcoh(720653));

                    b.ToTable(StringTable.bcoh(713775));
                });

            modelBuilder.Entity(StringTable.bcoh(588284), b =>
                {
                    b.Property<int>(StringTable.bcoh(713742))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(714558))
                        .HasAnnotation(StringTable.bcoh(714421), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(716061))
                        .HasColumnType(StringTable.bcoh(715860));

                    b.Property<string>(StringTable.bcoh(716743))
                        .HasColumnType(StringTable.bcoh(715860));

                    b.Property<DateTime>(StringTable.bcoh(716295))
                        .HasColumnType(StringTable.bcoh(716524));

                    b.Property<DateTime>(StringTable.bcoh(714841))
                        .HasColumnType(StringTable.bcoh(716524));

                    b.Property<string>(StringTable.bcoh(714794))
                        .HasColumnType(StringTable.bcoh(715860));

                    b.Property<string>(StringTable.bcoh(714978))
                        .HasColumnType(StringTable.bcoh(715860));

                    b.HasKey(StringTable.bcoh(713742));

                    b.ToTable(StringTable.bcoh(662892));
                });

            modelBuilder.Entity(StringTable.bcoh(588341), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(662835))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(662810));

                    b.Property<bool>(StringTable.bcoh(663133))
                        .HasColumnType(StringTable.bcoh(663085));

                    b.Property<bool>(StringTable.bcoh(663077))
                        .HasColumnType(StringTable.bcoh(663085));

                    b.Property<string>(StringTable.bcoh(663048))
                        .HasColumnType(StringTable.bcoh(663047));

                    b.Property<string>(StringTable.bcoh(663068))
                        .HasColumnType(StringTable.bcoh(663047));

                    b.Property<string>(StringTable.bcoh(663270))
                        .HasColumnType(StringTable.bcoh(663047));

                    b.Property<bool>(StringTable.bcoh(662427))
                        .HasColumnType(StringTable.bcoh(663085));

                    b.Property<bool>(StringTable.bcoh(656480))
                        .HasColumnType(StringTable.bcoh(663085));

                    b.Property<bool>(StringTable.bcoh(655360))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(663085))
                        .HasDefaultValue(false);

                    b.Property<int>(StringTable.bcoh(659049))
                        .HasColumnType(StringTable.bcoh(657594));

                    b.Property<string>(StringTable.bcoh(657589))
                        .HasColumnType(StringTable.bcoh(663047));

                    b.Property<string>(StringTable.bcoh(657541))
                        .HasColumnType(StringTable.bcoh(663047));

                    b.Property<int>(StringTable.bcoh(658064))
                        .HasColumnType(StringTable.bcoh(657594));

                    b.Property<string>(StringTable.bcoh(669100))
                        .HasColumnType(StringTable.bcoh(663047));

                    b.Property<string>(StringTable.bcoh(669092))
                        .HasColumnType(StringTable.bcoh(663047));

                    b.Property<int>(StringTable.bcoh(669226))
                        .HasColumnType(StringTable.bcoh(657594));

                    b.Property<int>(StringTable.bcoh(669243))
                        .HasColumnType(StringTable.bcoh(657594));

                    b.Property<Guid>(StringTable.bcoh(669234))
                        .HasColumnType(StringTable.bcoh(662810));

                    b.Property<float>(StringTable.bcoh(669206))
                        .HasColumnType(StringTable.bcoh(669394));

                    b.Property<string>(StringTable.bcoh(671394))
                        .HasColumnType(StringTable.bcoh(663047));

                    b.Property<float>(StringTable.bcoh(671370))
                        .HasColumnType(StringTable.bcoh(669394));

                    b.Property<string>(StringTable.bcoh(664861))
                        .HasColumnType(StringTable.bcoh(663047));

                    b.Property<float>(StringTable.bcoh(665080))
                        .HasColumnType(StringTable.bcoh(669394));

                    b.Property<string>(StringTable.bcoh(665490))
                        .HasColumnType(StringTable.bcoh(663047));

                    b.Property<string>(StringTable.bcoh(665196))
                        .HasColumnType(StringTable.bcoh(663047));

                    b.Property<string>(StringTable.bcoh(667041))
                        .HasColumnType(StringTable.bcoh(663047));

                    b.Property<int>(StringTable.bcoh(667070))
                        .HasColumnType(StringTable.bcoh(657594));

                    b.HasKey(StringTable.bcoh(662835));

                    b.HasIndex(StringTable.bcoh(669234));

                    b.ToTable(StringTable.bcoh(667033));
                });

            modelBuilder.Entity(StringTable.bcoh(588497), b =>
                {
                    b.Property<int>(StringTable.bcoh(666685))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(666859))
                        .HasAnnotation(StringTable.bcoh(666867), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(666421))
                        .HasColumnType(StringTable.bcoh(677818));

                    b.Property<string>(StringTable.bcoh(678917))
                        .HasColumnType(StringTable.bcoh(677818));

                    b.Property<Guid>(StringTable.bcoh(678930))
                        .HasColumnType(StringTable.bcoh(679798));

                    b.HasKey(StringTable.bcoh(666685));

                    b.HasIndex(StringTable.bcoh(678930));

                    b.ToTable(StringTable.bcoh(673040));
                });

            modelBuilder.Entity(StringTable.bcoh(582687), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(673245))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(673600));

                    b.Property<DateTime>(StringTable.bcoh(672234))
                        .HasColumnType(StringTable.bcoh(675768));

                    b.Property<string>(StringTable.bcoh(675429))
                        .HasColumnType(StringTable.bcoh(675441));

                    b.Property<bool>(StringTable.bcoh(673998))
                        .HasColumnType(StringTable.bcoh(673982));

                    b.Property<DateTime>(StringTable.bcoh(673926))
                        .HasColumnType(StringTable.bcoh(675768));

                    b.Property<string>(StringTable.bcoh(673943))
                        .HasColumnType(StringTable.bcoh(675441));

                    b.Property<string>(StringTable.bcoh(685465))
                        .HasColumnType(StringTable.bcoh(675441));

                    b.Property<string>(StringTable.bcoh(685664))
                        .HasColumnType(StringTable.bcoh(675441));

                    b.Property<int>(StringTable.bcoh(684647))
                        .HasColumnType(StringTable.bcoh(687354));

                    b.Property<bool>(StringTable.bcoh(687646))
                        .HasColumnType(StringTable.bcoh(673982));

                    b.Property<DateTime>(StringTable.bcoh(686800))
                        .HasColumnType(StringTable.bcoh(675768));

                    b.Property<int>(StringTable.bcoh(681836))
                        .HasColumnType(StringTable.bcoh(687354));

                    b.Property<string>(StringTable.bcoh(680498))
                        .HasColumnType(StringTable.bcoh(675441));

                    b.Property<string>(StringTable.bcoh(683178))
                        .HasColumnType(StringTable.bcoh(675441));

                    b.HasKey(StringTable.bcoh(673245));

                    b.ToTable(StringTable.bcoh(758092));
                });

            modelBuilder.Entity(StringTable.bcoh(583656), b =>
                {
                    b.Property<int>(StringTable.bcoh(758103))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(758076))
                        .HasAnnotation(StringTable.bcoh(758686), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(760873))
                        .HasColumnType(StringTable.bcoh(759839));

                    b.Property<Guid>(StringTable.bcoh(755065))
                        .HasColumnType(StringTable.bcoh(754887));

                    b.HasKey(StringTable.bcoh(758103));

                    b.HasIndex(StringTable.bcoh(760873));

                    b.HasIndex(StringTable.bcoh(755065));

                    b.ToTable(StringTable.bcoh(753943));
                });

            modelBuilder.Entity(StringTable.bcoh(583341), b =>
                {
                    b.Property<int>(StringTable.bcoh(754114))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(754092))
                        .HasAnnotation(StringTable.bcoh(754106), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(754073))
                        .HasColumnType(StringTable.bcoh(754092));

                    b.Property<Guid>(StringTable.bcoh(753688))
                        .HasColumnType(StringTable.bcoh(754503));

                    b.Property<string>(StringTable.bcoh(755936))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(767155));

                    b.HasKey(StringTable.bcoh(754114));

                    b.HasAlternateKey(StringTable.bcoh(753688), StringTable.bcoh(755936), StringTable.bcoh(754073));

                    b.HasIndex(StringTable.bcoh(755936));

                    b.ToTable(StringTable.bcoh(767525));
                });

            modelBuilder.Entity(StringTable.bcoh(581984), b =>
                {
                    b.Property<int>(StringTable.bcoh(767732))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(767682))
                        .HasAnnotation(StringTable.bcoh(767706), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(767673))
                        .HasColumnType(StringTable.bcoh(767682));

                    b.Property<Guid>(StringTable.bcoh(767668))
                        .HasColumnType(StringTable.bcoh(766230));

                    b.HasKey(StringTable.bcoh(767732));

                    b.HasIndex(StringTable.bcoh(767673));

                    b.HasIndex(StringTable.bcoh(767668));

                    b.ToTable(StringTable.bcoh(766436));
                });

            modelBuilder.Entity(StringTable.bcoh(581850), b =>
                {
                    b.Property<int>(StringTable.bcoh(766520))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(768446))
                        .HasAnnotation(StringTable.bcoh(768055), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(763240))
                        .HasColumnType(StringTable.bcoh(763235));

                    b.Property<string>(StringTable.bcoh(763256))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(763235));

                    b.Property<Guid>(StringTable.bcoh(763251))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(763228))
                        .HasDefaultValue(new Guid(StringTable.bcoh(763706)));

                    b.Property<string>(StringTable.bcoh(763679))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(763235));

                    b.Property<string>(StringTable.bcoh(763495))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(763235));

                    b.Property<int>(StringTable.bcoh(763412))
                        .HasColumnType(StringTable.bcoh(768446));

                    b.Property<int>(StringTable.bcoh(763522))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(768446))
                        .HasDefaultValue(0);

                    b.Property<Guid>(StringTable.bcoh(762774))
                        .HasColumnType(StringTable.bcoh(763228));

                    b.Property<Guid>(StringTable.bcoh(762491))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(763228))
                        .HasDefaultValue(new Guid(StringTable.bcoh(763706)));

                    b.Property<Guid>(StringTable.bcoh(765233))
                        .HasColumnType(StringTable.bcoh(763228));

                    b.HasKey(StringTable.bcoh(766520));

                    b.HasAlternateKey(StringTable.bcoh(763256), StringTable.bcoh(762774), StringTable.bcoh(763251), StringTable.bcoh(763679), StringTable.bcoh(763495));

                    b.HasIndex(StringTable.bcoh(762774));

                    b.ToTable(StringTable.bcoh(765107));
                });

            modelBuilder.Entity(StringTable.bcoh(581763), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(765461))
                        .HasColumnType(StringTable.bcoh(765603));

                    b.Property<string>(StringTable.bcoh(765617))
                        .HasColumnType(StringTable.bcoh(765568));

                    b.Property<string>(StringTable.bcoh(774471))
                        .HasColumnType(StringTable.bcoh(765568));

                    b.Property<string>(StringTable.bcoh(774379))
                        .HasColumnType(StringTable.bcoh(765568));

                    b.Property<bool>(StringTable.bcoh(774398))
                        .HasColumnType(StringTable.bcoh(777636));

                    b.Property<bool>(StringTable.bcoh(776479))
                        .HasColumnType(StringTable.bcoh(777636));

                    b.Property<bool>(StringTable.bcoh(776696))
                        .HasColumnType(StringTable.bcoh(777636));

                    b.Property<string>(StringTable.bcoh(770048))
                        .HasColumnType(StringTable.bcoh(765568));

                    b.HasKey(StringTable.bcoh(765461));

                    b.ToTable(StringTable.bcoh(770616));
                });

            modelBuilder.Entity(StringTable.bcoh(582494), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(773609))
                        .HasColumnType(StringTable.bcoh(772428));

                    b.Property<int>(StringTable.bcoh(772318))
                        .HasColumnType(StringTable.bcoh(772269));

                    b.Property<bool>(StringTable.bcoh(783207))
                        .HasColumnType(StringTable.bcoh(783180));

                    b.Property<bool>(StringTable.bcoh(783172))
                        .HasColumnType(StringTable.bcoh(783180));

                    b.Property<bool>(StringTable.bcoh(785902))
                        .HasColumnType(StringTable.bcoh(783180));

                    b.Property<bool>(StringTable.bcoh(785865))
                        .HasColumnType(StringTable.bcoh(783180));

                    b.Property<bool>(StringTable.bcoh(786170))
                        .HasColumnType(StringTable.bcoh(783180));

                    b.Property<string>(StringTable.bcoh(786113))
                        .HasColumnType(StringTable.bcoh(784941));

                    b.Property<string>(StringTable.bcoh(779017))
                        .HasColumnType(StringTable.bcoh(784941));

                    b.Property<bool>(StringTable.bcoh(781809))
                        .HasColumnType(StringTable.bcoh(783180));

                    b.Property<string>(StringTable.bcoh(781783))
                        .HasColumnType(StringTable.bcoh(784941));

                    b.Property<string>(StringTable.bcoh(782297))
                        .HasColumnType(StringTable.bcoh(784941));

                    b.Property<string>(StringTable.bcoh(728459))
                        .HasColumnType(StringTable.bcoh(784941));

                    b.Property<bool>(StringTable.bcoh(721590))
                        .HasColumnType(StringTable.bcoh(783180));

                    b.Property<bool>(StringTable.bcoh(724057))
                        .HasColumnType(StringTable.bcoh(783180));

                    b.Property<string>(StringTable.bcoh(724011))
                        .HasColumnType(StringTable.bcoh(784941));

                    b.Property<TimeSpan?>(StringTable.bcoh(724738))
                        .HasColumnType(StringTable.bcoh(724972));

                    b.Property<int>(StringTable.bcoh(724987))
                        .HasColumnType(StringTable.bcoh(772269));

                    b.Property<string>(StringTable.bcoh(734500))
                        .HasColumnType(StringTable.bcoh(784941));

                    b.Property<string>(StringTable.bcoh(735083))
                        .HasColumnType(StringTable.bcoh(784941));

                    b.Property<bool>(StringTable.bcoh(733564))
                        .HasColumnType(StringTable.bcoh(783180));

                    b.Property<bool>(StringTable.bcoh(737197))
                        .HasColumnType(StringTable.bcoh(783180));

                    b.Property<bool>(StringTable.bcoh(737167))
                        .HasColumnType(StringTable.bcoh(783180));

                    b.Property<bool>(StringTable.bcoh(735516))
                        .HasColumnType(StringTable.bcoh(783180));

                    b.Property<bool>(StringTable.bcoh(735315))
                        .HasColumnType(StringTable.bcoh(783180));

                    b.Property<bool>(StringTable.bcoh(735800))
                        .HasColumnType(StringTable.bcoh(783180));

                    b.Property<bool>(StringTable.bcoh(732515))
                        .HasColumnType(StringTable.bcoh(783180));

                    b.Property<string>(StringTable.bcoh(732667))
                        .HasColumnType(StringTable.bcoh(784941));

                    b.Property<bool>(StringTable.bcoh(732579))
                        .HasColumnType(StringTable.bcoh(783180));

                    b.Property<string>(StringTable.bcoh(732267))
                        .HasColumnType(StringTable.bcoh(784941));

                    b.Property<string>(StringTable.bcoh(732867))
                        .HasColumnType(StringTable.bcoh(784941));

                    b.Property<string>(StringTable.bcoh(731908))
                        .HasColumnType(StringTable.bcoh(784941));

                    b.Property<string>(StringTable.bcoh(731922))
                        .HasColumnType(StringTable.bcoh(784941));

                    b.HasKey(StringTable.bcoh(773609));

                    b.ToTable(StringTable.bcoh(732067));
                });

            modelBuilder.Entity(StringTable.bcoh(584755), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(731888))
                        .HasColumnType(StringTable.bcoh(731833));

                    b.Property<bool>(StringTable.bcoh(742874))
                        .HasColumnType(StringTable.bcoh(742842));

                    b.Property<string>(StringTable.bcoh(741472))
                        .HasColumnType(StringTable.bcoh(744705));

                    b.Property<int>(StringTable.bcoh(744645))
                        .HasColumnType(StringTable.bcoh(744610));

                    b.Property<bool>(StringTable.bcoh(745429))
                        .HasColumnType(StringTable.bcoh(742842));

                    b.Property<long>(StringTable.bcoh(745059))
                        .HasColumnType(StringTable.bcoh(743816));

                    b.Property<string>(StringTable.bcoh(744372))
                        .HasColumnType(StringTable.bcoh(744705));

                    b.Property<string>(StringTable.bcoh(744326))
                        .HasColumnType(StringTable.bcoh(744705));

                    b.Property<int>(StringTable.bcoh(738886))
                        .HasColumnType(StringTable.bcoh(744610));

                    b.HasKey(StringTable.bcoh(731888));

                    b.ToTable(StringTable.bcoh(737593));
                });

            modelBuilder.Entity(StringTable.bcoh(585619), b =>
                {
                    b.Property<int>(StringTable.bcoh(737674))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(737349))
                        .HasAnnotation(StringTable.bcoh(737373), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(737288))
                        .HasColumnType(StringTable.bcoh(738183));

                    b.Property<Guid>(StringTable.bcoh(738204))
                        .HasColumnType(StringTable.bcoh(737900));

                    b.HasKey(StringTable.bcoh(737674));

                    b.HasIndex(StringTable.bcoh(738204))
                        .IsUnique();

                    b.ToTable(StringTable.bcoh(740132));
                });

            modelBuilder.Entity(StringTable.bcoh(585262), b =>
                {
                    b.Property<int>(StringTable.bcoh(740010))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(740013))
                        .HasAnnotation(StringTable.bcoh(740005), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(751094))
                        .HasColumnType(StringTable.bcoh(740013));

                    b.Property<Guid>(StringTable.bcoh(751502))
                        .HasColumnType(StringTable.bcoh(751212));

                    b.Property<string>(StringTable.bcoh(749731))
                        .HasColumnType(StringTable.bcoh(750553));

                    b.HasKey(StringTable.bcoh(740010));

                    b.HasIndex(StringTable.bcoh(751502));

                    b.ToTable(StringTable.bcoh(750558));
                });

            modelBuilder.Entity(StringTable.bcoh(584135), b =>
                {
                    b.Property<int>(StringTable.bcoh(750499))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(750525))
                        .HasAnnotation(StringTable.bcoh(753322), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<DateTime?>(StringTable.bcoh(753289))
                        .HasColumnType(StringTable.bcoh(753281));

                    b.Property<Guid>(StringTable.bcoh(751981))
                        .HasColumnType(StringTable.bcoh(751997));

                    b.Property<DateTime?>(StringTable.bcoh(751986))
                        .HasColumnType(StringTable.bcoh(753281));

                    b.HasKey(StringTable.bcoh(750499));

                    b.HasIndex(StringTable.bcoh(751981));

                    b.ToTable(StringTable.bcoh(751948));
                });

            modelBuilder.Entity(StringTable.bcoh(529884), b =>
                {
                    b.Property<int>(StringTable.bcoh(752416))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(746658))
                        .HasAnnotation(StringTable.bcoh(747103), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<int>(StringTable.bcoh(747262))
                        .HasColumnType(StringTable.bcoh(746658));

                    b.Property<bool>(StringTable.bcoh(745964))
                        .HasColumnType(StringTable.bcoh(745615));

                    b.Property<string>(StringTable.bcoh(746263))
                        .HasColumnType(StringTable.bcoh(745996));

                    b.HasKey(StringTable.bcoh(752416));

                    b.HasIndex(StringTable.bcoh(747262));

                    b.ToTable(StringTable.bcoh(745985));
                });

            modelBuilder.Entity(StringTable.bcoh(529792), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(746009))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(746221));

                    b.Property<DateTime>(StringTable.bcoh(746210))
                        .HasColumnType(StringTable.bcoh(746239));

                    b.Property<string>(StringTable.bcoh(746203))
                        .HasColumnType(StringTable.bcoh(746199));

                    b.Property<Guid>(StringTable.bcoh(746120))
                        .HasColumnType(StringTable.bcoh(746221));

                    b.Property<Guid>(StringTable.bcoh(748670))
                        .HasColumnType(StringTable.bcoh(746221));

                    b.Property<string>(StringTable.bcoh(749507))
                        .HasColumnType(StringTable.bcoh(746199));

                    b.Property<DateTime>(StringTable.bcoh(749528))
                        .HasColumnType(StringTable.bcoh(746239));

                    b.Property<Guid>(StringTable.bcoh(749485))
                        .HasColumnType(StringTable.bcoh(746221));

                    b.Property<int>(StringTable.bcoh(749476))
                        .HasColumnType(StringTable.bcoh(749503));

                    b.HasKey(StringTable.bcoh(746009));

                    b.HasIndex(StringTable.bcoh(746120));

                    b.ToTable(StringTable.bcoh(749495));
                });

            modelBuilder.Entity(StringTable.bcoh(529451), b =>
                {
                    b.Property<int>(StringTable.bcoh(747773))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(747763))
                        .HasAnnotation(StringTable.bcoh(747731), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(747698))
                        .HasColumnType(StringTable.bcoh(747703));

                    b.Property<int>(StringTable.bcoh(748091))
                        .HasColumnType(StringTable.bcoh(747763));

                    b.Property<string>(StringTable.bcoh(748032))
                        .HasColumnType(StringTable.bcoh(747703));

                    b.Property<string>(StringTable.bcoh(824715))
                        .HasColumnType(StringTable.bcoh(747703));

                    b.Property<DateTime>(StringTable.bcoh(825162))
                        .HasColumnType(StringTable.bcoh(824873));

                    b.Property<string>(StringTable.bcoh(826526))
                        .HasColumnType(StringTable.bcoh(747703));

                    b.Property<string>(StringTable.bcoh(827245))
                        .HasColumnType(StringTable.bcoh(747703));

                    b.Property<bool>(StringTable.bcoh(827328))
                        .HasColumnType(StringTable.bcoh(826359));

                    b.Property<string>(StringTable.bcoh(826069))
                        .HasColumnType(StringTable.bcoh(747703));

                    b.Property<string>(StringTable.bcoh(820321))
                        .HasColumnType(StringTable.bcoh(747703));

                    b.Property<Guid>(StringTable.bcoh(821171))
                        .HasColumnType(StringTable.bcoh(819568));

                    b.Property<string>(StringTable.bcoh(819525))
                        .HasColumnType(StringTable.bcoh(747703));

                    b.Property<string>(StringTable.bcoh(819491))
                        .HasColumnType(StringTable.bcoh(747703));

                    b.Property<DateTime>(StringTable.bcoh(820066))
                        .HasColumnType(StringTable.bcoh(824873));

                    b.Property<DateTime>(StringTable.bcoh(820087))
                        .HasColumnType(StringTable.bcoh(824873));

                    b.Property<DateTime>(StringTable.bcoh(819943))
                        .HasColumnType(StringTable.bcoh(824873));

                    b.Property<double>(StringTable.bcoh(819908))
                        .HasColumnType(StringTable.bcoh(819879));

                    b.Property<string>(StringTable.bcoh(821900))
                        .HasColumnType(StringTable.bcoh(747703));

                    b.HasKey(StringTable.bcoh(747773));

                    b.HasIndex(StringTable.bcoh(747773));

                    b.HasIndex(StringTable.bcoh(821171));

                    b.ToTable(StringTable.bcoh(832878));
                });

            modelBuilder.Entity(StringTable.bcoh(530179), b =>
                {
                    b.Property<int>(StringTable.bcoh(831716))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(831688))
                        .HasAnnotation(StringTable.bcoh(834567), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(828806))
                        .HasColumnType(StringTable.bcoh(829138));

                    b.Property<string>(StringTable.bcoh(827691))
                        .HasColumnType(StringTable.bcoh(829138));

                    b.Property<DateTime>(StringTable.bcoh(830718))
                        .HasColumnType(StringTable.bcoh(830680));

                    b.Property<double>(StringTable.bcoh(830645))
                        .HasColumnType(StringTable.bcoh(830604));

                    b.Property<Guid>(StringTable.bcoh(831475))
                        .HasColumnType(StringTable.bcoh(831141));

                    b.Property<int>(StringTable.bcoh(830419))
                        .HasColumnType(StringTable.bcoh(831688));

                    b.Property<string>(StringTable.bcoh(841202))
                        .HasColumnType(StringTable.bcoh(829138));

                    b.HasKey(StringTable.bcoh(831716));

                    b.HasAlternateKey(StringTable.bcoh(831475), StringTable.bcoh(830419));

                    b.HasIndex(StringTable.bcoh(831475));

                    b.HasIndex(StringTable.bcoh(830419));

                    b.ToTable(StringTable.bcoh(841684));
                });

            modelBuilder.Entity(StringTable.bcoh(528560), b =>
                {
                    b.Property<int>(StringTable.bcoh(841296))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(841249))
                        .HasAnnotation(StringTable.bcoh(841226), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(840666))
                        .HasColumnType(StringTable.bcoh(840315));

                    b.Property<string>(StringTable.bcoh(840427))
                        .HasColumnType(StringTable.bcoh(840315));

                    b.Property<DateTime>(StringTable.bcoh(843253))
                        .HasColumnType(StringTable.bcoh(843179));

                    b.Property<Guid>(StringTable.bcoh(843719))
                        .HasColumnType(StringTable.bcoh(843485));

                    b.Property<int>(StringTable.bcoh(843477))
                        .HasColumnType(StringTable.bcoh(841249));

                    b.HasKey(StringTable.bcoh(841296));

                    b.HasAlternateKey(StringTable.bcoh(843477), StringTable.bcoh(843719));

                    b.HasIndex(StringTable.bcoh(843719));

                    b.ToTable(StringTable.bcoh(843400));
                });

            modelBuilder.Entity(StringTable.bcoh(531879), b =>
                {
                    b.Property<int>(StringTable.bcoh(842098))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(842048))
                        .HasAnnotation(StringTable.bcoh(842390), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<DateTime>(StringTable.bcoh(837299))
                        .HasColumnType(StringTable.bcoh(837248));

                    b.Property<string>(StringTable.bcoh(836254))
                        .HasColumnType(StringTable.bcoh(839057));

                    b.Property<Guid>(StringTable.bcoh(838765))
                        .HasColumnType(StringTable.bcoh(838776));

                    b.Property<int>(StringTable.bcoh(837772))
                        .HasColumnType(StringTable.bcoh(842048));

                    b.HasKey(StringTable.bcoh(842098));

                    b.HasIndex(StringTable.bcoh(838765));

                    b.HasIndex(StringTable.bcoh(837772));

                    b.ToTable(StringTable.bcoh(838416));
                });

            modelBuilder.Entity(StringTable.bcoh(531530), b =>
                {
                    b.Property<int>(StringTable.bcoh(838606))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(849016))
                        .HasAnnotation(StringTable.bcoh(848267), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<Guid>(StringTable.bcoh(848683))
                        .HasColumnType(StringTable.bcoh(848633));

                    b.Property<DateTime>(StringTable.bcoh(851389))
                        .HasColumnType(StringTable.bcoh(851622));

                    b.Property<Guid>(StringTable.bcoh(850383))
                        .HasColumnType(StringTable.bcoh(848633));

                    b.Property<Guid>(StringTable.bcoh(850535))
                        .HasColumnType(StringTable.bcoh(848633));

                    b.Property<int>(StringTable.bcoh(850468))
                        .HasColumnType(StringTable.bcoh(849016));

                    b.HasKey(StringTable.bcoh(838606));

                    b.HasIndex(StringTable.bcoh(850383));

                    b.HasIndex(StringTable.bcoh(850535));

                    b.HasIndex(StringTable.bcoh(850468));

                    b.ToTable(StringTable.bcoh(845653));
                });

            modelBuilder.Entity(StringTable.bcoh(530733), b =>
                {
                    b.Property<int>(StringTable.bcoh(845569))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(845575))
                        .HasAnnotation(StringTable.bcoh(845442), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(844560))
                        .HasColumnType(StringTable.bcoh(846101));

                    b.Property<string>(StringTable.bcoh(846242))
                        .HasColumnType(StringTable.bcoh(846101));

                    b.Property<DateTime>(StringTable.bcoh(845989))
                        .HasColumnType(StringTable.bcoh(846002));

                    b.Property<DateTime>(StringTable.bcoh(846730))
                        .HasColumnType(StringTable.bcoh(846002));

                    b.Property<string>(StringTable.bcoh(846750))
                        .HasColumnType(StringTable.bcoh(846101));

                    b.Property<bool>(StringTable.bcoh(846441))
                        .HasColumnType(StringTable.bcoh(791849));

                    b.Property<bool>(StringTable.bcoh(792164))
                        .HasColumnType(StringTable.bcoh(791849));

                    b.Property<bool>(StringTable.bcoh(792139))
                        .HasColumnType(StringTable.bcoh(791849));

                    b.Property<string>(StringTable.bcoh(794061))
                        .HasColumnType(StringTable.bcoh(846101));

                    b.Property<string>(StringTable.bcoh(793756))
                        .HasColumnType(StringTable.bcoh(846101));

                    b.Property<int>(StringTable.bcoh(794331))
                        .HasColumnType(StringTable.bcoh(845575));

                    b.HasKey(StringTable.bcoh(845569));

                    b.ToTable(StringTable.bcoh(794283));
                });

            modelBuilder.Entity(StringTable.bcoh(525772), b =>
                {
                    b.Property<int>(StringTable.bcoh(793186))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(787753))
                        .HasAnnotation(StringTable.bcoh(787273), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<double?>(StringTable.bcoh(787237))
                        .HasColumnType(StringTable.bcoh(787201));

                    b.Property<Guid>(StringTable.bcoh(787218))
                        .HasColumnType(StringTable.bcoh(787097));

                    b.Property<string>(StringTable.bcoh(789858))
                        .HasColumnType(StringTable.bcoh(789863));

                    b.Property<double?>(StringTable.bcoh(788787))
                        .HasColumnType(StringTable.bcoh(787201));

                    b.HasKey(StringTable.bcoh(793186));

                    b.HasIndex(StringTable.bcoh(787218));

                    b.ToTable(StringTable.bcoh(788661));
                });

            modelBuilder.Entity(StringTable.bcoh(524513), b =>
                {
                    b.Property<int>(StringTable.bcoh(800547))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(800526))
                        .HasAnnotation(StringTable.bcoh(800751), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<DateTime>(StringTable.bcoh(799042))
                        .HasColumnType(StringTable.bcoh(802595));

                    b.Property<DateTime>(StringTable.bcoh(802463))
                        .HasColumnType(StringTable.bcoh(802595));

                    b.Property<bool>(StringTable.bcoh(801135))
                        .HasColumnType(StringTable.bcoh(800782));

                    b.Property<string>(StringTable.bcoh(800957))
                        .HasColumnType(StringTable.bcoh(795952));

                    b.Property<string>(StringTable.bcoh(795909))
                        .HasColumnType(StringTable.bcoh(795952));

                    b.HasKey(StringTable.bcoh(800547));

                    b.HasIndex(StringTable.bcoh(795909));

                    b.ToTable(StringTable.bcoh(796150));
                });

            modelBuilder.Entity(StringTable.bcoh(525284), b =>
                {
                    b.Property<string>(StringTable.bcoh(796102))
                        .HasColumnType(StringTable.bcoh(796303));

                    b.Property<string>(StringTable.bcoh(796318))
                        .IsConcurrencyToken()
                        .HasColumnType(StringTable.bcoh(796303));

                    b.Property<string>(StringTable.bcoh(794637))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(796303));

                    b.Property<string>(StringTable.bcoh(798687))
                        .HasColumnType(StringTable.bcoh(797271))
                        .HasMaxLength(256);

                    b.Property<string>(StringTable.bcoh(808400))
                        .HasColumnType(StringTable.bcoh(797271))
                        .HasMaxLength(256);

                    b.HasKey(StringTable.bcoh(796102));

                    b.HasIndex(StringTable.bcoh(808400))
                        .IsUnique()
                        .HasName(StringTable.bcoh(808072));

                    b.ToTable(StringTable.bcoh(807319));

                    b.HasDiscriminator<string>(StringTable.bcoh(794637)).HasValue(StringTable.bcoh(810489));
                });

            modelBuilder.Entity(StringTable.bcoh(527927), b =>
                {
                    b.Property<int>(StringTable.bcoh(810992))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(810998))
                        .HasAnnotation(StringTable.bcoh(810882), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(810614))
                        .HasColumnType(StringTable.bcoh(810560));

                    b.Property<string>(StringTable.bcoh(810565))
                        .HasColumnType(StringTable.bcoh(810560));

                    b.Property<string>(StringTable.bcoh(810576))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(810560));

                    b.HasKey(StringTable.bcoh(810992));

                    b.HasIndex(StringTable.bcoh(810576));

                    b.ToTable(StringTable.bcoh(810583));
                });

            modelBuilder.Entity(StringTable.bcoh(526808), b =>
                {
                    b.Property<int>(StringTable.bcoh(809005))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(808999))
                        .HasAnnotation(StringTable.bcoh(809023), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(808990))
                        .HasColumnType(StringTable.bcoh(803994));

                    b.Property<string>(StringTable.bcoh(804712))
                        .HasColumnType(StringTable.bcoh(803994));

                    b.Property<string>(StringTable.bcoh(804707))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(803994));

                    b.HasKey(StringTable.bcoh(809005));

                    b.HasIndex(StringTable.bcoh(804707));

                    b.ToTable(StringTable.bcoh(804730));
                });

            modelBuilder.Entity(StringTable.bcoh(526479), b =>
                {
                    b.Property<string>(StringTable.bcoh(804668))
                        .HasColumnType(StringTable.bcoh(804489));

                    b.Property<string>(StringTable.bcoh(804494))
                        .HasColumnType(StringTable.bcoh(804489));

                    b.Property<string>(StringTable.bcoh(803142))
                        .HasColumnType(StringTable.bcoh(804489));

                    b.Property<string>(StringTable.bcoh(803323))
                        .IsRequired()
                        .HasColumnType(StringTable.bcoh(804489));

                    b.HasKey(StringTable.bcoh(804668), StringTable.bcoh(804494));

                    b.HasIndex(StringTable.bcoh(803323));

                    b.ToTable(StringTable.bcoh(803314));
                });

            modelBuilder.Entity(StringTable.bcoh(526989), b =>
                {
                    b.Property<string>(StringTable.bcoh(805890))
                        .HasColumnType(StringTable.bcoh(806660));

                    b.Property<string>(StringTable.bcoh(806677))
                        .HasColumnType(StringTable.bcoh(806660));

                    b.HasKey(StringTable.bcoh(805890), StringTable.bcoh(806677));

                    b.HasIndex(StringTable.bcoh(806677));

                    b.ToTable(StringTable.bcoh(806575));
                });

            modelBuilder.Entity(StringTable.bcoh(537927), b =>
                {
                    b.Property<string>(StringTable.bcoh(805159))
                        .HasColumnType(StringTable.bcoh(805121));

                    b.Property<string>(StringTable.bcoh(805082))
                        .HasColumnType(StringTable.bcoh(805121));

                    b.Property<string>(StringTable.bcoh(805393))
                        .HasColumnType(StringTable.bcoh(805121));

                    b.Property<string>(StringTable.bcoh(816546))
                        .HasColumnType(StringTable.bcoh(805121));

                    b.HasKey(StringTable.bcoh(805159), StringTable.bcoh(805082), StringTable.bcoh(805393));

                    b.ToTable(StringTable.bcoh(816984));
                });

            modelBuilder.Entity(StringTable.bcoh(537862), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(815165))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(815120));

                    b.Property<Guid>(StringTable.bcoh(818640))
                        .HasColumnType(StringTable.bcoh(815120));

                    b.Property<int>(StringTable.bcoh(818580))
                        .HasColumnType(StringTable.bcoh(818285));

                    b.Property<Guid>(StringTable.bcoh(817439))
                        .HasColumnType(StringTable.bcoh(815120));

                    b.HasKey(StringTable.bcoh(815165));

                    b.HasIndex(StringTable.bcoh(818640));

                    b.ToTable(StringTable.bcoh(818117));
                });

            modelBuilder.Entity(StringTable.bcoh(538045), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(817859))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(812269));

                    b.Property<string>(StringTable.bcoh(812202))
                        .HasColumnType(StringTable.bcoh(812557));

                    b.Property<string>(StringTable.bcoh(811348))
                        .HasColumnType(StringTable.bcoh(812557));

                    b.HasKey(StringTable.bcoh(817859));

                    b.ToTable(StringTable.bcoh(811110));
                });

            modelBuilder.Entity(StringTable.bcoh(537631), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(811802))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(811926));

                    b.Property<bool>(StringTable.bcoh(814346))
                        .HasColumnType(StringTable.bcoh(814966));

                    b.Property<DateTime>(StringTable.bcoh(814880))
                        .HasColumnType(StringTable.bcoh(814791));

                    b.Property<DateTime>(StringTable.bcoh(813121))
                        .HasColumnType(StringTable.bcoh(814791));

                    b.Property<Guid>(StringTable.bcoh(889957))
                        .HasColumnType(StringTable.bcoh(811926));

                    b.Property<string>(StringTable.bcoh(889973))
                        .HasColumnType(StringTable.bcoh(890723));

                    b.HasKey(StringTable.bcoh(811802));

                    b.HasIndex(StringTable.bcoh(889957));

                    b.ToTable(StringTable.bcoh(890739));
                });

            modelBuilder.Entity(StringTable.bcoh(538617), b =>
                {
                    b.Property<Guid>(StringTable.bcoh(890651))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(890645));

                    b.Property<int>(StringTable.bcoh(890858))
                        .HasColumnType(StringTable.bcoh(890879));

                    b.Property<int>(StringTable.bcoh(890832))
                        .HasColumnType(StringTable.bcoh(890879));

                    b.Property<int>(StringTable.bcoh(890753))
                        .HasColumnType(StringTable.bcoh(890879));

                    b.Property<Guid>(StringTable.bcoh(890776))
                        .HasColumnType(StringTable.bcoh(890645));

                    b.Property<bool>(StringTable.bcoh(889596))
                        .HasColumnType(StringTable.bcoh(892361));

                    b.HasKey(StringTable.bcoh(890651));

                    b.HasIndex(StringTable.bcoh(890776));

                    b.ToTable(StringTable.bcoh(891625));
                });

            modelBuilder.Entity(StringTable.bcoh(536919), b =>
                {
                    b.Property<int>(StringTable.bcoh(891611))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(886655))
                        .HasAnnotation(StringTable.bcoh(884956), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(884914))
                        .HasColumnType(StringTable.bcoh(884865));

                    b.Property<int>(StringTable.bcoh(885621))
                        .HasColumnType(StringTable.bcoh(886655));

                    b.HasKey(StringTable.bcoh(891611));

                    b.HasIndex(StringTable.bcoh(885621));

                    b.ToTable(StringTable.bcoh(888192));
                });

            modelBuilder.Entity(StringTable.bcoh(536793), b =>
                {
                    b.Property<int>(StringTable.bcoh(888541))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.bcoh(888495))
                        .HasAnnotation(StringTable.bcoh(887675), NpgsqlValueGenerationStrategy.SerialColumn);

                    b.Property<string>(StringTable.bcoh(887422))
                        .HasColumnType(StringTable.bcoh(887414));

                    b.Property<DateTime>(StringTable.bcoh(887371))
                        .HasColumnType(StringTable.bcoh(898322));

                    b.Property<string>(StringTable.bcoh(898558))
                        .HasColumnType(StringTable.bcoh(887414));

                    b.Property<int>(StringTable.bcoh(898551))
                        .HasColumnType(StringTable.bcoh(888495));

                    b.Property<int>(StringTable.bcoh(898510))
                        .HasColumnType(StringTable.bcoh(888495));

                    b.Property<int>(StringTable.bcoh(898457))
                        .HasColumnType(StringTable.bcoh(888495));

                    b.HasKey(StringTable.bcoh(888541));

                    b.HasIndex(StringTable.bcoh(898510));

                    b.ToTable(StringTable.bcoh(898448));
                });

            modelBuilder.Entity(StringTable.bcoh(540198), b =>
                {
                    b.HasBaseType(StringTable.bcoh(898629));

                    b.Property<string>(StringTable.bcoh(898565))
                        .HasColumnType(StringTable.bcoh(898577));

                    b.Property<bool>(StringTable.bcoh(897288))
                        .HasColumnType(StringTable.bcoh(897222));

                    b.HasDiscriminator().HasValue(StringTable.bcoh(897233));
                });

            modelBuilder.Entity(StringTable.bcoh(568944), b =>
                {
                    b.HasOne(StringTable.bcoh(900580), StringTable.bcoh(900530))
                        .WithMany(StringTable.bcoh(901039))
                        .HasForeignKey(StringTable.bcoh(901053))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(567744), b =>
                {
                    b.HasOne(StringTable.bcoh(899198), StringTable.bcoh(899812))
                        .WithMany(StringTable.bcoh(894093))
                        .HasForeignKey(StringTable.bcoh(894895))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(578242), b =>
                {
                    b.HasOne(StringTable.bcoh(894589), StringTable.bcoh(894518))
                        .WithMany(StringTable.bcoh(893346))
                        .HasForeignKey(StringTable.bcoh(893081));

                    b.HasOne(StringTable.bcoh(893886), StringTable.bcoh(893548))
                        .WithMany(StringTable.bcoh(893346))
                        .HasForeignKey(StringTable.bcoh(893555));

                    b.HasOne(StringTable.bcoh(893517), StringTable.bcoh(893498))
                        .WithMany(StringTable.bcoh(893346))
                        .HasForeignKey(StringTable.bcoh(893489));
                });

            modelBuilder.Entity(StringTable.bcoh(581273), b =>
                {
                    b.HasOne(StringTable.bcoh(893469), StringTable.bcoh(893645))
                        .WithMany(StringTable.bcoh(893577))
                        .HasForeignKey(StringTable.bcoh(893568))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(580607), b =>
                {
                    b.HasOne(StringTable.bcoh(895068), StringTable.bcoh(895003))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(895211))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(580206), b =>
                {
                    b.HasOne(StringTable.bcoh(895224), StringTable.bcoh(895151))
                        .WithMany(StringTable.bcoh(895877))
                        .HasForeignKey(StringTable.bcoh(895515))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(575016), b =>
                {
                    b.HasOne(StringTable.bcoh(906799), StringTable.bcoh(905887))
                        .WithMany(StringTable.bcoh(908654))
                        .HasForeignKey(StringTable.bcoh(908580))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(587469), b =>
                {
                    b.HasOne(StringTable.bcoh(908358), null)
                        .WithMany(StringTable.bcoh(908296))
                        .HasForeignKey(StringTable.bcoh(908308))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(585742), b =>
                {
                    b.HasOne(StringTable.bcoh(908531), StringTable.bcoh(908947))
                        .WithMany(StringTable.bcoh(907526))
                        .HasForeignKey(StringTable.bcoh(907750))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(907765), StringTable.bcoh(907680))
                        .WithMany(StringTable.bcoh(907706))
                        .HasForeignKey(StringTable.bcoh(907339))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(585950), b =>
                {
                    b.HasOne(StringTable.bcoh(908075), null)
                        .WithMany(StringTable.bcoh(908061))
                        .HasForeignKey(StringTable.bcoh(902264))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(589194), b =>
                {
                    b.HasOne(StringTable.bcoh(902796), StringTable.bcoh(901469))
                        .WithMany(StringTable.bcoh(901235))
                        .HasForeignKey(StringTable.bcoh(905148))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(588341), b =>
                {
                    b.HasOne(StringTable.bcoh(904793), StringTable.bcoh(904730))
                        .WithMany(StringTable.bcoh(903287))
                        .HasForeignKey(StringTable.bcoh(903249))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(588497), b =>
                {
                    b.HasOne(StringTable.bcoh(903217), StringTable.bcoh(904191))
                        .WithMany(StringTable.bcoh(903817))
                        .HasForeignKey(StringTable.bcoh(915099))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(583656), b =>
                {
                    b.HasOne(StringTable.bcoh(917045), StringTable.bcoh(915802))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(915799));

                    b.HasOne(StringTable.bcoh(915633), StringTable.bcoh(916297))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(911202))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(583341), b =>
                {
                    b.HasOne(StringTable.bcoh(912686), StringTable.bcoh(913366))
                        .WithMany(StringTable.bcoh(912995))
                        .HasForeignKey(StringTable.bcoh(912968))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(857390), StringTable.bcoh(857726))
                        .WithMany(StringTable.bcoh(912995))
                        .HasForeignKey(StringTable.bcoh(856457))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(581984), b =>
                {
                    b.HasOne(StringTable.bcoh(859448), StringTable.bcoh(859631))
                        .WithMany(StringTable.bcoh(860140))
                        .HasForeignKey(StringTable.bcoh(858845))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(853230), StringTable.bcoh(853878))
                        .WithMany(StringTable.bcoh(860140))
                        .HasForeignKey(StringTable.bcoh(852684))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(581850), b =>
                {
                    b.HasOne(StringTable.bcoh(854304), StringTable.bcoh(854290))
                        .WithMany(StringTable.bcoh(865693))
                        .HasForeignKey(StringTable.bcoh(865377))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(581763), b =>
                {
                    b.HasOne(StringTable.bcoh(866095), StringTable.bcoh(864545))
                        .WithOne(StringTable.bcoh(864739))
                        .HasForeignKey(StringTable.bcoh(864720), StringTable.bcoh(864919))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(582494), b =>
                {
                    b.HasOne(StringTable.bcoh(867690), StringTable.bcoh(867619))
                        .WithOne(StringTable.bcoh(867633))
                        .HasForeignKey(StringTable.bcoh(867461), StringTable.bcoh(868317))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(584755), b =>
                {
                    b.HasOne(StringTable.bcoh(867239), StringTable.bcoh(866843))
                        .WithOne(StringTable.bcoh(867018))
                        .HasForeignKey(StringTable.bcoh(861319), StringTable.bcoh(861900))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(585619), b =>
                {
                    b.HasOne(StringTable.bcoh(861825), StringTable.bcoh(860663))
                        .WithOne(StringTable.bcoh(860613))
                        .HasForeignKey(StringTable.bcoh(860576), StringTable.bcoh(860269))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(585262), b =>
                {
                    b.HasOne(StringTable.bcoh(861061), StringTable.bcoh(860761))
                        .WithMany(StringTable.bcoh(863287))
                        .HasForeignKey(StringTable.bcoh(863441))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(584135), b =>
                {
                    b.HasOne(StringTable.bcoh(863393), StringTable.bcoh(864102))
                        .WithMany(StringTable.bcoh(864116))
                        .HasForeignKey(StringTable.bcoh(864091))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(529884), b =>
                {
                    b.HasOne(StringTable.bcoh(864062), StringTable.bcoh(862630))
                        .WithMany(StringTable.bcoh(863204))
                        .HasForeignKey(StringTable.bcoh(863143))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(529792), b =>
                {
                    b.HasOne(StringTable.bcoh(862829), StringTable.bcoh(862762))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(862753))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(529451), b =>
                {
                    b.HasOne(StringTable.bcoh(873954), StringTable.bcoh(873864))
                        .WithMany(StringTable.bcoh(874347))
                        .HasForeignKey(StringTable.bcoh(874343))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(530179), b =>
                {
                    b.HasOne(StringTable.bcoh(874319), StringTable.bcoh(874291))
                        .WithMany(StringTable.bcoh(874252))
                        .HasForeignKey(StringTable.bcoh(874479))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(872850), StringTable.bcoh(872509))
                        .WithMany(StringTable.bcoh(874252))
                        .HasForeignKey(StringTable.bcoh(872651))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(528560), b =>
                {
                    b.HasOne(StringTable.bcoh(872664), StringTable.bcoh(873043))
                        .WithMany(StringTable.bcoh(875768))
                        .HasForeignKey(StringTable.bcoh(875698))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(874913), StringTable.bcoh(875323))
                        .WithMany(StringTable.bcoh(875282))
                        .HasForeignKey(StringTable.bcoh(875519))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(531879), b =>
                {
                    b.HasOne(StringTable.bcoh(875464), StringTable.bcoh(875151))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(869755))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(869697), StringTable.bcoh(869682))
                        .WithMany(StringTable.bcoh(869868))
                        .HasForeignKey(StringTable.bcoh(869837))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(531530), b =>
                {
                    b.HasOne(StringTable.bcoh(870280), StringTable.bcoh(868396))
                        .WithMany(StringTable.bcoh(869180))
                        .HasForeignKey(StringTable.bcoh(871730))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(871424), StringTable.bcoh(871679))
                        .WithMany(StringTable.bcoh(869180))
                        .HasForeignKey(StringTable.bcoh(871636))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(870902), StringTable.bcoh(870833))
                        .WithMany(StringTable.bcoh(869180))
                        .HasForeignKey(StringTable.bcoh(871010))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(525772), b =>
                {
                    b.HasOne(StringTable.bcoh(882233), StringTable.bcoh(882313))
                        .WithMany(StringTable.bcoh(882322))
                        .HasForeignKey(StringTable.bcoh(880994))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(524513), b =>
                {
                    b.HasOne(StringTable.bcoh(884001), StringTable.bcoh(884716))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(883464));
                });

            modelBuilder.Entity(StringTable.bcoh(527927), b =>
                {
                    b.HasOne(StringTable.bcoh(877931), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(877908))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(526808), b =>
                {
                    b.HasOne(StringTable.bcoh(877616), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(877785))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(526479), b =>
                {
                    b.HasOne(StringTable.bcoh(878485), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(876720))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(526989), b =>
                {
                    b.HasOne(StringTable.bcoh(877455), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(879930))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringTable.bcoh(879921), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(879745))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(537927), b =>
                {
                    b.HasOne(StringTable.bcoh(880616), null)
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(880547))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(537862), b =>
                {
                    b.HasOne(StringTable.bcoh(880196), StringTable.bcoh(879482))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(955787))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(537631), b =>
                {
                    b.HasOne(StringTable.bcoh(955492), StringTable.bcoh(955270))
                        .WithMany(StringTable.bcoh(957663))
                        .HasForeignKey(StringTable.bcoh(958425))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(538617), b =>
                {
                    b.HasOne(StringTable.bcoh(958356), StringTable.bcoh(950666))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(951140))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(536919), b =>
                {
                    b.HasOne(StringTable.bcoh(953675), StringTable.bcoh(953531))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(954221))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringTable.bcoh(536793), b =>
                {
                    b.HasOne(StringTable.bcoh(954167), StringTable.bcoh(953885))
                        .WithMany()
                        .HasForeignKey(StringTable.bcoh(954085))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });
        }
    }
}
